// A small working replacement for the iTween tweening library, written from its callers in src/,
// not the library itself. Each tween is a component on its target, run by the frame loop.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { linear, easeInQuad, easeOutElastic }

	public enum LoopType { none, pingPong }

	enum Property { position, scale, alpha }

	static readonly string[] axes = { "x", "y", "z" };

	Property property;
	bool add, started, done;
	// Which of x, y and z are given; a fade uses x for the alpha.
	bool[] given = new bool[3];
	Vector3 from, to;
	float begin, time;
	EaseType ease;
	LoopType loop;

	/// Makes the argument table from key, value pairs; keys are read regardless of case.
	public static Hashtable Hash(params object[] args)
	{
		Hashtable hash = new Hashtable(StringComparer.OrdinalIgnoreCase);
		for (int i = 0; i < args.Length; i += 2)
			hash[args[i]] = args[i + 1];
		return hash;
	}

	public static void MoveTo(GameObject target, Hashtable args) { Launch(target, args, Property.position, false); }

	public static void MoveAdd(GameObject target, Hashtable args) { Launch(target, args, Property.position, true); }

	public static void ScaleAdd(GameObject target, Hashtable args) { Launch(target, args, Property.scale, true); }

	public static void FadeTo(GameObject target, Hashtable args) { Launch(target, args, Property.alpha, false); }

	/// Sets the alpha at once, and after the delay fades back to the alpha the object had.
	public static void FadeFrom(GameObject target, Hashtable args)
	{
		iTween tween = Launch(target, args, Property.alpha, false);
		Vector3 back = tween.Value;
		tween.Value = tween.to;
		tween.to = back;
	}

	/// Moves the target toward the given x, y and z by the share deltaTime / time of what is left.
	public static void MoveUpdate(GameObject target, Hashtable args)
	{
		Vector3 p = target.transform.position;
		float share = Math.Min(1, Time.deltaTime / Number(args["time"]));
		for (int i = 0; i < 3; i++)
			if (args.ContainsKey(axes[i]))
				p[i] += (Number(args[axes[i]]) - p[i]) * share;
		target.transform.position = p;
	}

	static iTween Launch(GameObject target, Hashtable args, Property property, bool add)
	{
		iTween tween = target.AddComponent<iTween>();
		tween.property = property;
		tween.add = add;
		string[] keys = property == Property.alpha ? new[] { "alpha" } : axes;
		for (int i = 0; i < keys.Length; i++)
			if (args.ContainsKey(keys[i])) {
				tween.given[i] = true;
				tween.to[i] = Number(args[keys[i]]);
			}
		tween.begin = Time.time + (args.ContainsKey("delay") ? Number(args["delay"]) : 0);
		tween.time = Number(args["time"]);
		if (args.ContainsKey("easeType"))
			tween.ease = (EaseType)args["easeType"];
		if (args.ContainsKey("loopType"))
			tween.loop = (LoopType)args["loopType"];
		return tween;
	}

	static float Number(object value)
	{
		return Convert.ToSingle(value);
	}

	// The tweened property; setting it changes only the given axes.
	Vector3 Value
	{
		get
		{
			if (property == Property.alpha)
				return new Vector3(gameObject.GetComponent<SpriteRenderer>().color.a, 0, 0);
			return property == Property.position ? transform.position : transform.localScale;
		}
		set
		{
			Vector3 v = Value;
			for (int i = 0; i < 3; i++)
				if (given[i])
					v[i] = value[i];
			if (property == Property.alpha)
				gameObject.GetComponent<SpriteRenderer>().color.a = v.x;
			else if (property == Property.position)
				transform.position = v;
			else
				transform.localScale = v;
		}
	}

	void Update()
	{
		if (done || Time.time < begin)
			return;
		if (!started) {
			started = true;
			from = Value;
			if (add)
				for (int i = 0; i < 3; i++)
					to[i] += from[i];
		}
		float t = (Time.time - begin) / time;
		if (loop == LoopType.pingPong) {
			t %= 2;
			if (t > 1)
				t = 2 - t;
		} else if (t >= 1) {
			t = 1;
			done = true;
		}
		float e = Ease(t);
		Vector3 v = from;
		for (int i = 0; i < 3; i++)
			v[i] = from[i] + (to[i] - from[i]) * e;
		Value = v;
	}

	float Ease(float t)
	{
		if (ease == EaseType.easeInQuad)
			return t * t;
		if (ease == EaseType.easeOutElastic)
			return t >= 1 ? 1 : 1 + (float)(Math.Pow(2, -10 * t) * Math.Sin((10 * t - 0.75) * 2 * Math.PI / 3));
		return t;
	}
}
