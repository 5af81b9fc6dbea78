/*
 * Each test builds its script objects the same way the example does, moves the shared clock on
 * with Program.RunTo and checks positions, scales, alphas and sprites at chosen moments. Some
 * tests set a script's static flag partway through and then look for the change it brings. The
 * clock steps 0.02 s per frame, so every checked time falls on a whole frame.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's state is static, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each job, run through its script as the example joins it, from an empty scene.
/// </summary>
public class JobTests
{
	/// <summary>
	/// xUnit makes a new instance for each test, so this runs before every test and gives it an
	/// empty scene with the clock at zero.
	/// </summary>
	public JobTests() { Engine.Reset(); }

	/// <summary>
	/// Every object that Program.Make creates has a SpriteRenderer, so this lookup finds one on any
	/// object these tests built.
	/// </summary>
	public static float Alpha(GameObject o) { return o.GetComponent<SpriteRenderer>().color.a; }

	[Fact]
	public void MenuIntro_BlastsFlashAndLogoAndButtonsReachTheirMarkersWhilePulsing()
	{
		myScript m = Program.Build<myScript>();
		GameObject[] buttons = { m.play, m.more, m.share, m.likeUs, m.sound, m.music };
		GameObject[] markers = { m.playPosition, m.morePosition, m.sharePosition, m.likeUsPosition, m.soundPosition, m.musicPosition };
		// RunTo stops on the frame nearest the target: at 0.54 s, 0.54 + 0.01 < 0.56, so one more
		// frame runs; at 0.56 s, 0.57 is not below 0.56, so the clock stops on 0.56 s.
		Program.RunTo(0.56f);
		Assert.Equal(1, Alpha(m.blastImage1));
		Assert.Equal(0, Alpha(m.blastImage2));
		Program.RunTo(0.7f);
		Assert.Equal(0, Alpha(m.blastImage1));
		Assert.True(m.logo.transform.localScale.x > 1.01f);
		Assert.True(m.Tree1.transform.localScale.x > 1.1f);
		Assert.All(buttons, b => Assert.True(b.transform.localScale.x > 1.05f));
		Program.RunTo(0.86f);
		Assert.Equal(1, Alpha(m.blastImage2));
		Program.RunTo(1f);
		Assert.Equal(0, Alpha(m.blastImage2));
		Assert.True(m.Tree3.transform.localScale.x > 1.1f);
		Program.RunTo(1.42f);
		Assert.True(m.Tree2.transform.localScale.x > 1.05f);
		Program.RunTo(5.1f);
		Assert.Equal(m.logoPosition.transform.position.x, m.logo.transform.position.x, 0.001f);
		Assert.Equal(m.logoPosition.transform.position.y, m.logo.transform.position.y, 0.001f);
		for (int i = 0; i < buttons.Length; i++) {
			Assert.Equal(markers[i].transform.position.x, buttons[i].transform.position.x, 0.001f);
			Assert.Equal(markers[i].transform.position.y, buttons[i].transform.position.y, 0.001f);
		}
	}

	[Fact]
	public void LevelSelection_TitleAndIconsPulseAndIconsDriftFromWhereTheyWerePlaced()
	{
		levelSelectionAnim l = Program.Build<levelSelectionAnim>();
		// The starting positions are taken before any frame runs, so later checks measure drift
		// from where Build placed the objects.
		Vector3 icon = l.firstlevel_1.transform.position, shark = l.shark.transform.position;
		Program.RunTo(0.42f);
		Assert.True(l.title.transform.localScale.x > 1.1f);
		Assert.Equal(1.15f, l.firstlevel_1.transform.localScale.y, 0.01f);
		Program.RunTo(9.4f);
		Assert.True(l.firstlevel_1.transform.position.x < icon.x - 0.1f);
		Assert.True(l.firstlevel_1.transform.position.y < icon.y - 0.1f);
		Program.RunTo(9.8f);
		Assert.Equal(icon.x, l.firstlevel_1.transform.position.x, 0.01f);
		Assert.Equal(icon.y, l.firstlevel_1.transform.position.y, 0.01f);
		Program.RunTo(10.02f);
		Assert.Equal(shark.x - 3, l.shark.transform.position.x, 0.01f);
	}

	[Fact]
	public void GiraffeWalk_PlaysFramesDriftsLeftAndSnapsBack()
	{
		gifPlayer g = Program.Giraffe();
		Transform t = g.transform;
		// This moment is checked to show the fourth of the four frames made by Program.Giraffe.
		Program.RunTo(2.6f);
		Assert.Same(g.frames[3], g.gameObject.GetComponent<SpriteRenderer>().sprite);
		Assert.True(t.position.x < -1.5f);
		Program.RunTo(5f);
		gifPlayer.giraffeBack = true;
		// giraffeBack restarts the 15-second timer, so the reset comes 15 s after it was set, and only then.
		Program.RunTo(15.1f);
		Assert.True(t.position.x < -5);
		Program.RunTo(20.1f);
		// The giraffe object itself starts at the origin, but Build put the script's first
		// GameObject field at (1, -1, 1), and that is the point checked here.
		Assert.Equal(1, t.position.x, 0.1f);
		Assert.Equal(-1, t.position.y);
		Assert.Equal(1, t.position.z);
	}

	[Fact]
	public void WormCrawl_FollowsAMovingDestinationAndSnapsBack()
	{
		wormAnimation w = Program.Worm();
		Transform t = w.transform;
		Program.RunTo(1.02f);
		Assert.Same(w.frames[3], w.gameObject.GetComponent<SpriteRenderer>().sprite);
		Program.RunTo(5f);
		Vector3 before = t.position;
		Assert.True(before.x > 0.5f && before.y < -0.5f);
		// This is the same move and flag the example makes at 5.1 s.
		w.wormDestination.transform.position = new Vector3(-6, 4, 0);
		wormAnimation.WormBack = true;
		Program.RunTo(10f);
		Assert.True(t.position.x < before.x - 1 && t.position.y > before.y + 1);
		// WormBack restarts the 23-second timer, so the reset comes 23 s after it was set, and only then.
		Program.RunTo(23.1f);
		Assert.True(t.position.x < 0);
		Program.RunTo(28f);
		Assert.True(t.position.x < 0);
		Program.RunTo(28.1f);
		Assert.Equal(1, t.position.x, 0.1f);
		Assert.Equal(-1, t.position.y, 0.1f);
	}

	[Fact]
	public void Spawner_CopiesImagebcAtStartAndOnceEachTimeTheFlagIsSet()
	{
		gifanimation s = Program.Spawner();
		Program.RunTo(0.1f);
		// Copies are matched by the "(Clone)" name that Instantiate gives them, and Start runs in
		// the first frame, so one copy exists by 0.1 s.
		GameObject copy = Assert.Single(Program.Copies());
		Assert.Equal(s.giraffePosition, copy.transform.position);
		Assert.Equal(s.transform.rotation, copy.transform.rotation);
		gifanimation.destroybool = true;
		Program.RunTo(0.2f);
		Assert.Equal(2, Program.Copies().Length);
		// The script is expected to clear the flag once it has made the extra copy.
		Assert.False(gifanimation.destroybool);
	}
}

/// <summary>
/// The tweening rules that the jobs rest on.
/// </summary>
public class RuleTests
{
	public RuleTests() { Engine.Reset(); }

	[Fact]
	public void Delay_HoldsATweenUntilItIsOver()
	{
		myScript m = Program.Build<myScript>();
		levelSelectionAnim l = Program.Build<levelSelectionAnim>();
		Vector3 play = m.play.transform.position, icon = l.firstlevel_1.transform.position;
		// A new Transform has scale (1, 1, 1), so this is the untouched starting value.
		Assert.Equal(1, m.Tree1.transform.localScale.x);
		Program.RunTo(0.3f);
		Assert.Equal(1, m.Tree1.transform.localScale.x);
		Program.RunTo(1.98f);
		// Vector3 equality here compares each float exactly, so any change, however small, would
		// fail; a tween does nothing until its delay is over.
		Assert.Equal(play, m.play.transform.position);
		Program.RunTo(8.98f);
		Assert.Equal(icon, l.firstlevel_1.transform.position);
	}

	[Fact]
	public void PingPong_ComesBackToWhereItStarted()
	{
		levelSelectionAnim l = Program.Build<levelSelectionAnim>();
		Vector3 shark = l.shark.transform.position;
		Program.RunTo(2.02f);
		// Ping-pong folds t back through 1 to 0 at each even multiple of the tween's time, which
		// brings the scale back to its starting value.
		Assert.Equal(1, l.title.transform.localScale.x, 0.001f);
		Program.RunTo(20.02f);
		Assert.Equal(shark.x, l.shark.transform.position.x, 0.01f);
	}

	[Fact]
	public void MoveTo_LeavesAnAxisThatIsNotGivenAlone()
	{
		myScript m = Program.Build<myScript>();
		float logo = m.logo.transform.position.z, play = m.play.transform.position.z;
		Program.RunTo(5.1f);
		// The tween's Value setter writes only the axes it was given, so z is left exactly as it
		// was.
		Assert.Equal(logo, m.logo.transform.position.z);
		Assert.Equal(play, m.play.transform.position.z);
	}

	[Fact]
	public void FadeFrom_SetsItsAlphaAtOnce()
	{
		myScript m = Program.Build<myScript>();
		Program.RunTo(0.02f);
		// FadeFrom sets the new alpha in the same call that starts the tween, so it is already in
		// place after the first frame.
		Assert.Equal(0, JobTests.Alpha(m.blastImage1));
		Assert.Equal(0, JobTests.Alpha(m.blastImage2));
	}
}
