using UnityEngine;

public class Ham : MonoBehaviour
{ //Attached to the Ham child of the Player
	
	float playerVSpeed;
	Animator hamAnimControl;
	bool isDetatchedFromPlayer;
	bool isGrounded;

	void OnEnable()
	{
		Player.GameEnd += HandleGameEnd;
		HUD.PauseGame += HandlePauseGame;
	}

	void OnDisable()
	{
		Player.GameEnd -= HandleGameEnd;
		HUD.PauseGame -= HandlePauseGame;
	}

	void HandlePauseGame (bool isPaused)
	{
		// The ham gets a Rigidbody2D only on detaching, so while attached there is nothing to
		// freeze.
		if (transform.GetComponent<Rigidbody2D>() != null)
		{
			transform.rigidbody2D.isKinematic = isPaused;
		}
	}	

	void OnCollisionEnter2D(Collision2D col)
	{ //If ham hits something BUT has not already detached, tell parent and then detach

		if (!isDetatchedFromPlayer)
		{
			transform.parent.GetComponent<Player>().ChildCollision(col);
		}

		// Detach only after the parent was told: DetatchFromPlayer clears transform.parent, so the
		// Player lookup above would fail afterwards.
		if (!isDetatchedFromPlayer)
		{
			DetatchFromPlayer();
		}
	}

	void DetatchFromPlayer()
	{
		transform.parent = null;
		isDetatchedFromPlayer = true;
		transform.gameObject.AddComponent ("Rigidbody2D");
		transform.gameObject.rigidbody2D.fixedAngle = true;
	}

	void Start () 
	{
		hamAnimControl = transform.GetComponent<Animator>();
	}
	
	void Update () 
	{ //Grab the verticle speed of the player, update animation control

		// transform.parent is null once detached, so the player's speed is read only while
		// attached.
		if (!isDetatchedFromPlayer)
		{		
			playerVSpeed = transform.parent.rigidbody2D.velocity.y;

			hamAnimControl.SetFloat("VSpeed", playerVSpeed);
		}
		else if (!isGrounded && rigidbody2D.IsSleeping()) 
		{ //When the ham has hit the ground and is no longer moving, stop spinning.
			hamAnimControl.SetBool ("Grounded", true);
			isGrounded = true;
		}
	}

	void HandleGameEnd (bool isStarted)
	{

	}
}
