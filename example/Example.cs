// The start: the engine's part, a frame a line read.
using UnityEngine;

// Sets up two tagged players, gives only the first a controller and the two behaviours, then runs
// one Update per console line and prints its position and both colliders' enabled flags.
var player1 = new GameObject { tag = "player1" };
var capsule1 = player1.AddComponent<CapsuleCollider>();
var controller = player1.AddComponent<CharacterController>();
player1.AddComponent<PlayerMovement>().speed = 2;
player1.AddComponent<PlayerSwitch>();
var player2 = new GameObject { tag = "player2" };
var capsule2 = player2.AddComponent<CapsuleCollider>();
player1.SendMessage("Start");
Time.deltaTime = 0.5f;
while (System.Console.ReadLine() is string line)
{
    Input.line = line;
    player1.SendMessage("Update");
    System.Console.WriteLine($"{controller.position} {capsule1.enabled} {capsule2.enabled}");
}
