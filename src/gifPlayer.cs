using UnityEngine;
using System.Collections;

/// <summary>
/// Plays a sprite-frame loop on this object while iTween drifts it toward x = -12, and every 15
/// seconds snaps it back to giraffePosition.
/// </summary>
public class gifPlayer : MonoBehaviour
{
	public GameObject giraffePosition;
    public Sprite[] frames;
	private GameObject Imagebc;
	private bool beingHandled = false;
	private bool cobool = false;
	/// <summary>
	/// Static, so any script can set it; the first gifPlayer to update then clears it and restarts
	/// its 15-second reset timer.
	/// </summary>
	public static bool giraffeBack= false;
	private float framesPerSecond=6.0f;
	// Use this for initialization
	void Start()
	{
		
	}
	
	// Update is called once per frame
	void Update()
	{
		if (giraffeBack) {
			StopAllCoroutines ();
			beingHandled = false;
			cobool = true;
			StartCoroutine (HandleIt ());
			giraffeBack=false;
		}
		Imagebc=gameObject;
		// Frame index comes from global time, e.g. at 6 fps with 4 frames, Time.time 2.5 gives 15
		// % 4 = 3; an empty frames array breaks this line.
		int index = (int)(Time.time * framesPerSecond % frames.Length);
		Imagebc.GetComponent<SpriteRenderer> ().sprite = frames [index];
		iTween.MoveUpdate(Imagebc, iTween.Hash("x", -12,"easeType", iTween.EaseType.linear, "loopType", iTween.LoopType.pingPong, "time", 14, "Delay", 0));
		
		// cobool keeps only one reset coroutine pending; it clears once the reset has happened,
		// which arms the next cycle.
		if (!cobool) {
			cobool = true;
			StartCoroutine (HandleIt ());
		}
		if (beingHandled) {
			beingHandled = false;
			
			Imagebc.transform.position = giraffePosition.transform.position;
			cobool=false;
		}
	}
	
	IEnumerator HandleIt()
	{
		yield return new WaitForSeconds(15);
		beingHandled = true;
	}
}
