// Stands in for the Unity engine: only what src/ and example/ call.
global using Vector3 = System.Numerics.Vector3;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Component
{
    public GameObject gameObject;
    public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }

public class GameObject
{
    static List<GameObject> made = new();
    List<Component> components = new();
    public string tag;
    public GameObject() => made.Add(this);
    /// <summary>
    /// Returns the first match in creation order, or null for an unknown tag, whereas Unity throws
    /// when the tag is not defined.
    /// </summary>
    public static GameObject FindGameObjectWithTag(string tag) => made.Find(g => g.tag == tag);
    public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    // As the engine calls Start and Update.
    public void SendMessage(string methodName) => components.ForEach(c =>
        c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, null));
}

public class CharacterController : Component
{
    public Vector3 position;
    /// <summary>
    /// Adds the motion with no collision checks, whereas Unity's CharacterController.Move is
    /// stopped by colliders.
    /// </summary>
    public void Move(Vector3 motion) => position += motion;
}

public class CapsuleCollider : Component { public bool enabled = true; }

public static class Time { public static float deltaTime; }

public enum KeyCode { O, P }

// The keyboard: a line a frame (README.md).
public static class Input
{
    public static string line = "";
    public static bool GetKeyDown(KeyCode key) => line == key.ToString();
    public static float GetAxis(string axisName) =>
        line.Split(' ') is [var x, var y] ? float.Parse(axisName == "Horizontal" ? x : y) : 0;
}
