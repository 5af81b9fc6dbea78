using UnityEngine;
using System.Collections;

/// <summary>
/// Same scheme as gifPlayer but faster: 35 fps frames, a 13-second drift toward
/// wormDestination, and a reset to wormPosition every 23 seconds.
/// </summary>
public class wormAnimation : MonoBehaviour
{
	public GameObject wormPosition;
	public GameObject wormDestination;
	public Sprite[] frames;
	private GameObject Imagebc;
	private bool beingHandled = false;
	private bool cobool = false;
	/// <summary>
	/// Static, so any script can set it; the first worm to update then clears it and restarts its
	/// reset timer.
	/// </summary>
	public static bool WormBack= false;
	private float framesPerSecond=35.0f;
	// Use this for initialization
	void Start()
	{
		
	}
	
	// Update is called once per frame
	void Update()
	{
		if (WormBack) {
			StopAllCoroutines ();
			beingHandled = false;
			cobool = true;
			StartCoroutine (HandleIt ());
			WormBack=false;
		}
		Imagebc=gameObject;
		int index = (int)(Time.time * framesPerSecond % frames.Length);
		Imagebc.GetComponent<SpriteRenderer> ().sprite = frames [index];
		// MoveUpdate is called each frame and moves toward the destination's current position, so
		// a moving destination is followed.
		iTween.MoveUpdate(Imagebc, iTween.Hash("x", wormDestination.transform.position.x, "y", wormDestination.transform.position.y,"z",wormDestination.transform.position.z, "easeType", iTween.EaseType.linear, "loopType", iTween.LoopType.pingPong, "time", 13, "Delay", 0));
		
		if (!cobool) {
			cobool = true;
			StartCoroutine (HandleIt ());
		}
		if (beingHandled) {
			beingHandled = false;
			
			Imagebc.transform.position = wormPosition.transform.position;
			cobool=false;
		}
	}
	
	IEnumerator HandleIt()
	{
		yield return new WaitForSeconds(23);
		beingHandled = true;
	}
}
