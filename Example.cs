// Plays the engine's part.
using System.Reflection;
using UnityEngine;

GameObject playerObject = new(), hamObject = new();
playerObject.AddComponent("Player");
playerObject.AddComponent("Rigidbody2D");
playerObject.rigidbody2D.velocity = new(0, 4);
hamObject.transform.parent = playerObject.transform;
hamObject.AddComponent("Animator");
var ham = hamObject.AddComponent("Ham");
var hud = (HUD)new GameObject().AddComponent("HUD");
Player.GameEnd += isStarted => Console.WriteLine($"GameEnd {isStarted}");

// Invokes a non-public instance method of Ham by name on ham, playing the engine's part of
// delivering messages like Start or Update.
void Send(string message, params object[] args) =>
	typeof(Ham).GetMethod(message, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ham, args);

Send("OnEnable");
Send("Start");
Send("Update");
// Two toggles pause then resume, so PauseGame fires with true and then false.
hud.TogglePause();
hud.TogglePause();
Send("OnCollisionEnter2D", new Collision2D());
Send("OnCollisionEnter2D", new Collision2D());
Send("Update");
// A third toggle leaves the game paused, so PauseGame fires true before isKinematic is printed.
hud.TogglePause();
Console.WriteLine($"Paused {ham.rigidbody2D.isKinematic}");
ham.rigidbody2D.sleeping = true;
Send("Update");
