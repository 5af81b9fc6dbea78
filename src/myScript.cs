/*
 * Plays a title-screen intro once, from Start. The logo flies to its anchor with an elastic ease
 * while breathing in scale, the trees and blast images animate on staggered delays, and six
 * buttons slide to their anchors after 2 seconds while pulsing. Anchor positions are read once, at
 * call time, so moving an anchor later does not retarget the tweens. Update does nothing.
 */
using UnityEngine;

public class myScript : MonoBehaviour {
	string rewardedVideo;

	public GameObject logo;
	public GameObject logoPosition;
	public GameObject blastImage1;
	public GameObject blastImage2;
	public GameObject play;
	public GameObject playPosition;
	public GameObject more;
	public GameObject morePosition;
	public GameObject share;
	public GameObject sharePosition;
	public GameObject likeUs;
	public GameObject likeUsPosition;
	public GameObject sound;
	public GameObject soundPosition;
	public GameObject sun;
	public GameObject sunRot;
	public GameObject Tree1;
	public GameObject Tree2;
	public GameObject Tree3;
	public GameObject music;
	public GameObject musicPosition;



	// Use this for initialization
	void Start () {
		// Only x and y come from the anchor, so the logo keeps its own z; the elastic ease makes
		// it overshoot and settle around the target over 5 seconds.
		iTween.MoveTo(logo, iTween.Hash("x", logoPosition.transform.position.x,"y",logoPosition.transform.position.y, "easeType", iTween.EaseType.easeOutElastic, "time",5, "Delay",0));
		// ScaleAdd changes scale, not position, so this 0.02 breathing runs alongside the move
		// above; with no Delay given it starts at once.
		iTween.ScaleAdd(logo, iTween.Hash("x", 0.02,"y",0.02, "easeType", iTween.EaseType.easeInQuad, "loopType", iTween.LoopType.pingPong, "time",0.7));
		// Delays of 0.3, 0.6 and 1 second start the trees swaying one after another, Tree3 before
		// Tree2.
		iTween.ScaleAdd(Tree1, iTween.Hash("x", 0.15, "easeType", iTween.EaseType.easeInQuad, "loopType", iTween.LoopType.pingPong, "time", 0.4, "Delay", 0.3));
		iTween.ScaleAdd(Tree3, iTween.Hash("x", 0.15, "easeType", iTween.EaseType.easeInQuad, "loopType", iTween.LoopType.pingPong, "time", 0.4, "Delay", 0.6));
		iTween.ScaleAdd(Tree2, iTween.Hash("x", 0.1, "easeType", iTween.EaseType.easeInQuad, "loopType", iTween.LoopType.pingPong, "time", 0.4, "Delay", 1));

		// Fades in from alpha 0 at 0.5 seconds, then back to alpha 0 at 0.6 seconds, each fade
		// lasting 0.01 seconds, so the first blast shows for about 0.1 seconds; the second pair
		// below repeats this 0.3 seconds later.
		iTween.FadeFrom(blastImage1, iTween.Hash("alpha",0f,"time",0.01, "Delay",0.5));
		iTween.FadeTo(blastImage1, iTween.Hash("alpha",0f,"time",0.01, "Delay",0.6));

		iTween.FadeFrom(blastImage2, iTween.Hash("alpha",0f,"time",0.01, "Delay",0.8));
		iTween.FadeTo(blastImage2, iTween.Hash("alpha",0f,"time",0.01, "Delay",0.9));





		//playbar
		iTween.MoveTo(play, iTween.Hash("x", playPosition.transform.position.x,"y",playPosition.transform.position.y,  "time",2, "Delay",2));
		// Every button uses the same 2-second slide after a 2-second delay, so all six arrive
		// together at about 4 seconds.
		iTween.MoveTo(more, iTween.Hash("x", morePosition.transform.position.x,"y",morePosition.transform.position.y,  "time",2, "Delay",2));
		iTween.MoveTo(share, iTween.Hash("x", sharePosition.transform.position.x,"y",sharePosition.transform.position.y,  "time",2, "Delay",2));
		iTween.MoveTo(likeUs, iTween.Hash("x", likeUsPosition.transform.position.x,"y",likeUsPosition.transform.position.y,  "time",2, "Delay",2));
		iTween.MoveTo(sound, iTween.Hash("x", soundPosition.transform.position.x,"y",soundPosition.transform.position.y,  "time",2, "Delay",2));
		iTween.MoveTo(music, iTween.Hash("x", musicPosition.transform.position.x,"y",musicPosition.transform.position.y,  "time",2, "Delay",2));

		// These pulses have no delay, so the buttons already pulse by 0.1 on x and y while they
		// wait to slide in; scale and position tweens don't interfere.
		iTween.ScaleAdd(play, iTween.Hash("x", 0.1,"y",0.1, "easeType", iTween.EaseType.easeInQuad, "loopType", iTween.LoopType.pingPong, "time",0.7,"Delay",0));
		iTween.ScaleAdd(more, iTween.Hash("x", 0.1,"y",0.1, "easeType", iTween.EaseType.easeInQuad, "loopType", iTween.LoopType.pingPong, "time",0.7,"Delay",0));
		iTween.ScaleAdd(share, iTween.Hash("x", 0.1,"y",0.1, "easeType", iTween.EaseType.easeInQuad, "loopType", iTween.LoopType.pingPong, "time",0.7,"Delay",0));
		iTween.ScaleAdd(likeUs, iTween.Hash("x", 0.1,"y",0.1, "easeType", iTween.EaseType.easeInQuad, "loopType", iTween.LoopType.pingPong, "time",0.7,"Delay",0));
		iTween.ScaleAdd(sound, iTween.Hash("x", 0.1,"y",0.1, "easeType", iTween.EaseType.easeInQuad, "loopType", iTween.LoopType.pingPong, "time",0.7,"Delay",0));
		iTween.ScaleAdd(music, iTween.Hash("x", 0.1,"y",0.1, "easeType", iTween.EaseType.easeInQuad, "loopType", iTween.LoopType.pingPong, "time",0.7,"Delay",0));



	}

	// Update is called once per frame
	void Update () {




	}
}
