// Stand-in for NGUI's SpringPosition (NGUI is not rebuilt here): each frame it closes part of the
// way to its target, by strength, and stops there.
using System;
using UnityEngine;

public class SpringPosition : MonoBehaviour
{
	public Vector3 target;
	public float strength;
	public bool ignoreTimeScale;
	public bool worldSpace;

	public static SpringPosition Begin(GameObject go, Vector3 pos, float strength)
	{
		SpringPosition sp = go.GetComponent<SpringPosition>();
		if (sp == null)
			sp = go.AddComponent<SpringPosition>();
		sp.target = pos;
		sp.strength = strength;
		sp.enabled = true;
		return sp;
	}

	void Update()
	{
		Vector3 current = worldSpace ? transform.position : transform.localPosition;
		Vector3 next = Vector3.Lerp(current, target, 1f - (float)Math.Exp(-strength * Time.deltaTime));
		if ((target - next).magnitude < 0.001f)
		{
			next = target;
			enabled = false;
		}
		if (worldSpace)
			transform.position = next;
		else
			transform.localPosition = next;
	}
}
