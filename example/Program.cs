using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The start: builds the game's scenes in code, as the editor would, then runs them for 30 seconds
/// of game time and prints where each moving object is at a few moments.
/// </summary>
public static class Program
{
	/// Makes an object with a blank placeholder sprite.
	public static GameObject Make(string name, Vector3 position)
	{
		GameObject o = new GameObject(name);
		o.AddComponent<SpriteRenderer>().sprite = new Sprite { name = name };
		o.transform.position = position;
		return o;
	}

	/// Adds script T to a new object at the origin, and fills each of its GameObject fields with an
	/// object of the field's name, the n-th at (n, -n, n).
	public static T Build<T>() where T : MonoBehaviour, new()
	{
		T script = Make(typeof(T).Name, new Vector3(0, 0, 0)).AddComponent<T>();
		int n = 0;
		foreach (FieldInfo f in typeof(T).GetFields())
			if (f.FieldType == typeof(GameObject)) {
				n++;
				f.SetValue(script, Make(f.Name, new Vector3(n, -n, n)));
			}
		return script;
	}

	public static Sprite[] Frames(string name, int count)
	{
		return Enumerable.Range(0, count).Select(i => new Sprite { name = name + i }).ToArray();
	}

	public static gifPlayer Giraffe()
	{
		gifPlayer giraffe = Build<gifPlayer>();
		giraffe.frames = Frames("giraffe", 4);
		return giraffe;
	}

	public static wormAnimation Worm()
	{
		wormAnimation worm = Build<wormAnimation>();
		worm.frames = Frames("worm", 8);
		return worm;
	}

	public static gifanimation Spawner()
	{
		gifanimation spawner = Build<gifanimation>();
		spawner.giraffePosition = new Vector3(5, 1, 0);
		spawner.transform.rotation = new Quaternion(0, 0, 0.5f, 0.866f);
		return spawner;
	}

	/// The spawned copies of the spawner's Imagebc.
	public static GameObject[] Copies()
	{
		return Engine.scene.Where(o => o.name == "Imagebc(Clone)").ToArray();
	}

	/// Runs frames until the clock is on the frame nearest to the given time.
	public static void RunTo(float seconds)
	{
		while (Time.time + Time.deltaTime / 2 < seconds)
			Engine.Frame();
	}

	static void Main()
	{
		myScript menu = Build<myScript>();
		levelSelectionAnim levels = Build<levelSelectionAnim>();
		gifPlayer giraffe = Giraffe();
		wormAnimation worm = Worm();
		Spawner();
		GameObject[] watched = { menu.logo, menu.blastImage1, menu.blastImage2, menu.play, menu.Tree1, levels.title,
			levels.firstlevel_1, levels.shark, giraffe.gameObject, worm.gameObject };
		foreach (float moment in new[] { 0.3f, 0.55f, 0.65f, 0.85f, 4.5f, 5.1f, 9.4f, 9.8f, 15.1f, 20.2f, 23.1f, 28.2f, 30f }) {
			RunTo(moment);
			Console.WriteLine("t = {0:F2} s, spawned copies: {1}", Time.time, Copies().Length);
			foreach (GameObject o in watched) {
				SpriteRenderer r = o.GetComponent<SpriteRenderer>();
				Console.WriteLine("  {0,-13} position {1} scale {2} alpha {3:F2} sprite {4}", o.name, o.transform.position,
					o.transform.localScale, r.color.a, r.sprite.name);
			}
			if (moment == 5.1f) {
				Console.WriteLine("  -> giraffeBack, WormBack and destroybool set; wormDestination moves to (-6, 4, 0)");
				gifPlayer.giraffeBack = true;
				wormAnimation.WormBack = true;
				gifanimation.destroybool = true;
				worm.wormDestination.transform.position = new Vector3(-6, 4, 0);
			}
		}
	}
}
