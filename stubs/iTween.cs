// Stand-in for iTween (not rebuilt here): ScaleTo and FadeTo add a tween to the object that runs
// over the engine's frames after its delay; a ping-pong loop runs until StopByName stops it.
// Every ease type runs linearly here.
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { linear, easeInOutElastic }
	public enum LoopType { none, pingPong }

	static List<iTween> running = new List<iTween>();
	string tweenName;
	bool fade;
	float delay, time = 1f, elapsed;
	Vector3 fromScale, toScale;
	float fromAlpha, toAlpha;
	LoopType loopType;

	/// <summary>
	/// An odd trailing argument is dropped silently here, where iTween logs an error and returns
	/// null.
	/// </summary>
	public static Hashtable Hash(params object[] args)
	{
		Hashtable hash = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2)
			hash[args[i]] = args[i + 1];
		return hash;
	}

	public static void ScaleTo(GameObject target, Hashtable args)
	{
		iTween tween = Launch(target, args);
		tween.fromScale = target.transform.localScale;
		tween.toScale = (Vector3)args["scale"];
	}

	// "amount" is taken over "alpha" where both are given.
	public static void FadeTo(GameObject target, Hashtable args)
	{
		iTween tween = Launch(target, args);
		tween.fade = true;
		tween.fromAlpha = target.GetComponent<Renderer>().material.color.a;
		tween.toAlpha = System.Convert.ToSingle(args.ContainsKey("amount") ? args["amount"] : args["alpha"]);
	}

	public static void StopByName(string name)
	{
		foreach (iTween tween in running.ToArray())
			if (tween.tweenName == name)
				tween.Stop();
	}

	static iTween Launch(GameObject target, Hashtable args)
	{
		iTween tween = target.AddComponent<iTween>();
		tween.tweenName = args["name"] as string;
		if (args.ContainsKey("delay"))
			tween.delay = System.Convert.ToSingle(args["delay"]);
		if (args.ContainsKey("time"))
			tween.time = System.Convert.ToSingle(args["time"]);
		if (args.ContainsKey("loopType"))
			tween.loopType = (LoopType)args["loopType"];
		running.Add(tween);
		return tween;
	}

	void Stop()
	{
		running.Remove(this);
		Destroy(this);
	}

	void Update()
	{
		elapsed += Time.deltaTime;
		if (elapsed < delay)
			return;
		float phase = (elapsed - delay) / time;
		float factor = loopType == LoopType.pingPong ? (phase % 2f <= 1f ? phase % 2f : 2f - phase % 2f) : Mathf.Clamp01(phase);
		if (fade)
		{
			Material material = GetComponent<Renderer>().material;
			Color color = material.color;
			color.a = fromAlpha + (toAlpha - fromAlpha) * factor;
			material.color = color;
		}
		else
			transform.localScale = Vector3.Lerp(fromScale, toScale, factor);
		if (loopType == LoopType.none && phase >= 1f)
			Stop();
	}
}
