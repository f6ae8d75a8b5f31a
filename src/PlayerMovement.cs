/*
 * Moves the object across the ground plane each frame from the Horizontal and Vertical input axes.
 */
using UnityEngine;

public class PlayerMovement : MonoBehaviour
{
    // Start is called before the first frame update

    CharacterController controller;
    public float speed;
    void Start()
    {
        controller = GetComponent<CharacterController>();
    }


    private void Update()
    {
        Vector3 direction = new Vector3(Input.GetAxis("Horizontal"), 0, Input.GetAxis("Vertical"));
        // Scaling by deltaTime makes speed a distance per second.
        controller.Move(direction * speed * Time.deltaTime);
    }
}
