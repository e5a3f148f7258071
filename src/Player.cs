using UnityEngine;

public class Player : MonoBehaviour
{ //Parent of the Ham

	/// <summary>
	/// Static: one subscription hears every Player instance.
	/// </summary>
	public static event Action<bool> GameEnd;

	public void ChildCollision(Collision2D col)
	{
		// The ?. skips raising when no handler is subscribed.
		GameEnd?.Invoke(true);
	}
}
