// Stand-in for NGUI's TweenPosition (NGUI is not rebuilt here).
using UnityEngine;

public class TweenPosition : UITweener
{
	public Vector3 from;
	public Vector3 to;
	public bool worldSpace;

	protected override void Sample(float factor)
	{
		if (worldSpace)
			transform.position = Vector3.Lerp(from, to, factor);
		else
			transform.localPosition = Vector3.Lerp(from, to, factor);
	}
}
