/*
 * Flips a paused flag on each TogglePause call and broadcasts the new value through PauseGame.
 */
using UnityEngine;

public class HUD : MonoBehaviour
{ //Holds the pause button

	public static event Action<bool> PauseGame;
	bool isPaused;

	public void TogglePause()
	{
		isPaused = !isPaused;
		PauseGame?.Invoke(isPaused);
	}
}
