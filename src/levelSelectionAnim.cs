/*
 * Sets a level-selection screen in motion once, when Start runs: each object gets looping iTween
 * tweens that either grow its scale by a small amount and back (ScaleAdd) or shift it by an offset
 * and back (MoveAdd). The pingPong loop type makes each tween reverse at the end of every leg and
 * repeat without end. Short leg times give quick pulses, long ones give slow drifts. Update does
 * nothing, so no state is kept after Start.
 */
using UnityEngine;

public class levelSelectionAnim : MonoBehaviour {



	/// <summary>
	/// Every field here is passed to at least one iTween call in Start, so each must be assigned in
	/// the inspector before the scene plays.
	/// </summary>
	public GameObject title;
	public GameObject firstlevel_1;
	public GameObject firstlevel_2;
	public GameObject firstlevel_3;
	public GameObject firstlevel_4;
	public GameObject firstlevel_5;
	public GameObject secondlevel_1;
	public GameObject secondlevel_2;
	public GameObject thirdlevel_1;
	public GameObject thirdlevel_2;
	public GameObject thirdlevel_3;
	public GameObject thirdlevel_4;
	public GameObject thirdlevel_5;
	public GameObject thirdlevel_6;
	public GameObject thirdlevel_7;
	public GameObject fourthlevel_1;
	public GameObject fourthlevel_2;
	public GameObject fourthlevel_5;
	public GameObject shark;



	// Use this for initialization
	void Start () {
		// Title swells by 0.15 on x and y with an elastic ease, one second per leg, so one
		// grow-and-shrink cycle takes about 2 seconds.
		iTween.ScaleAdd(title, iTween.Hash("x", 0.15, "y", 0.15, "easeType", iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.pingPong, "time",1, "Delay",0));



		// The scale pulse and the delayed drift below both use 0.4-second legs, but they act on
		// scale and position separately, so they run side by side.
		iTween.ScaleAdd(firstlevel_1, iTween.Hash("x",0.15, "y", 0.15, "easeType", iTween.EaseType.easeInQuad, "loopType", iTween.LoopType.pingPong, "time",0.4, "Delay",0));
		// This drift waits 9 seconds before starting.
		iTween.MoveAdd(firstlevel_1, iTween.Hash("x",-0.15, "y",-0.15 ,"loopType", iTween.LoopType.pingPong, "time",0.4, "Delay",9));

		// Only x is given, so this marker slides 0.15 right and back over 1.5 seconds per leg,
		// with no scale pulse.
		iTween.MoveAdd(firstlevel_2, iTween.Hash("x",0.15,"loopType", iTween.LoopType.pingPong, "time",1.5, "Delay",0));

		// Delays of 0.1, 0.2 and 0.4 seconds across the first-level markers stagger when their
		// pulses start.
		iTween.ScaleAdd(firstlevel_3, iTween.Hash("x",0.15, "easeType", iTween.EaseType.easeInQuad, "loopType", iTween.LoopType.pingPong, "time",0.6, "Delay",0.1));

		iTween.ScaleAdd(firstlevel_4, iTween.Hash("x",0.05, "easeType", iTween.EaseType.easeInQuad, "loopType", iTween.LoopType.pingPong, "time",0.7, "Delay",0.2));
		// A slow diagonal drift of -0.5 on x and y over 9-second legs, combined with the slight
		// 0.05 x pulse above.
		iTween.MoveAdd(firstlevel_4, iTween.Hash("x",-0.5,"y",-0.5 , "easeType", iTween.EaseType.easeInQuad, "loopType", iTween.LoopType.pingPong, "time",9, "Delay",0));

		iTween.ScaleAdd(firstlevel_5, iTween.Hash("x",0.15, "easeType", iTween.EaseType.easeInQuad, "loopType", iTween.LoopType.pingPong, "time",0.4, "Delay",0.4));

		iTween.ScaleAdd(secondlevel_1, iTween.Hash("x",0.1, "easeType", iTween.EaseType.easeInQuad, "loopType", iTween.LoopType.pingPong, "time", 0.7, "Delay",0.3));
		// Same pulse-plus-drift pattern: a 1-unit rightward drift over 10 seconds per leg.
		iTween.MoveAdd(secondlevel_1, iTween.Hash("x",1, "easeType", iTween.EaseType.easeInQuad, "loopType", iTween.LoopType.pingPong, "time",10, "Delay",0));


		iTween.ScaleAdd(secondlevel_2, iTween.Hash("x", 0.15, "easeType", iTween.EaseType.easeInQuad, "loopType", iTween.LoopType.pingPong, "time", 0.6, "Delay", 0.1));




		// Each third-level marker pairs a 0.4-second x pulse, delayed 0.1 seconds, with a drift of
		// its own distance and period, from 4 seconds for thirdlevel_4 to 16 for thirdlevel_5;
		// thirdlevel_6 and thirdlevel_7 only pulse.
		iTween.ScaleAdd(thirdlevel_1, iTween.Hash("x", 0.2, "easeType", iTween.EaseType.easeInQuad, "loopType", iTween.LoopType.pingPong, "time", 0.4, "Delay", 0.1));
		iTween.MoveAdd(thirdlevel_1, iTween.Hash("x",-2, "easeType", iTween.EaseType.easeInQuad, "loopType", iTween.LoopType.pingPong, "time",10, "Delay",0));

		iTween.ScaleAdd(thirdlevel_2, iTween.Hash("x", 0.15, "easeType", iTween.EaseType.easeInQuad, "loopType", iTween.LoopType.pingPong, "time", 0.4, "Delay", 0.1));
		// Moves 3 units on both x and y, the largest diagonal drift on this screen.
		iTween.MoveAdd(thirdlevel_2, iTween.Hash("x", 3,"y",3, "easeType", iTween.EaseType.easeInQuad, "loopType", iTween.LoopType.pingPong, "time", 11, "Delay", 0));

		iTween.ScaleAdd(thirdlevel_3, iTween.Hash("x", 0.2, "easeType", iTween.EaseType.easeInQuad, "loopType", iTween.LoopType.pingPong, "time", 0.4, "Delay", 0.1));
		iTween.MoveAdd(thirdlevel_3, iTween.Hash("y",-2, "easeType", iTween.EaseType.easeInQuad, "loopType", iTween.LoopType.pingPong, "time",9, "Delay",0));

		iTween.ScaleAdd(thirdlevel_4, iTween.Hash("x", 0.2, "easeType", iTween.EaseType.easeInQuad, "loopType", iTween.LoopType.pingPong, "time", 0.4, "Delay", 0.1));
		iTween.MoveAdd(thirdlevel_4, iTween.Hash("x", 1, "easeType", iTween.EaseType.easeInQuad, "loopType", iTween.LoopType.pingPong, "time", 4, "Delay", 0));

		iTween.ScaleAdd(thirdlevel_5, iTween.Hash("x", 0.2, "easeType", iTween.EaseType.easeInQuad, "loopType", iTween.LoopType.pingPong, "time", 0.4, "Delay", 0.1));
		iTween.MoveAdd(thirdlevel_5, iTween.Hash("y", 3, "easeType", iTween.EaseType.easeInQuad, "loopType", iTween.LoopType.pingPong, "time", 16, "Delay", 0));

		iTween.ScaleAdd(thirdlevel_6, iTween.Hash("x", 0.15, "easeType", iTween.EaseType.easeInQuad, "loopType", iTween.LoopType.pingPong, "time", 0.4, "Delay", 0.1));

		iTween.ScaleAdd(thirdlevel_7, iTween.Hash("x", 0.15, "easeType", iTween.EaseType.easeInQuad, "loopType", iTween.LoopType.pingPong, "time", 0.4, "Delay", 0.1));



		// Fourth-level markers only pulse, with 0.6-second legs for the first two and 0.4 seconds
		// for the last.
		iTween.ScaleAdd(fourthlevel_1, iTween.Hash("x", 0.15, "easeType", iTween.EaseType.easeInQuad, "loopType", iTween.LoopType.pingPong, "time", 0.6, "Delay", 0.1));

		iTween.ScaleAdd(fourthlevel_2, iTween.Hash("x",0.15, "easeType", iTween.EaseType.easeInQuad, "loopType", iTween.LoopType.pingPong, "time",0.6, "Delay",0.2));

		iTween.ScaleAdd(fourthlevel_5, iTween.Hash("x", 0.15, "easeType", iTween.EaseType.easeInQuad, "loopType", iTween.LoopType.pingPong, "time", 0.4, "Delay", 0.1));


		// Shark has no scale pulse; it only drifts 3 units left and back, 10 seconds each way.
		iTween.MoveAdd(shark, iTween.Hash("x",-3, "easeType", iTween.EaseType.easeInQuad, "loopType", iTween.LoopType.pingPong, "time",10, "Delay",0));



	}
	
	// Update is called once per frame
	void Update () {
		
		
		
		
		
	}
}
