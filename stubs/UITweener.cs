// Stand-in for NGUI's UITweener (NGUI is not rebuilt here): while enabled it moves its factor
// over duration seconds of the engine's frames, then disables itself and sends callWhenFinished
// to eventReceiver. Every method eases linearly here.
using UnityEngine;

public class UITweener : MonoBehaviour
{
	public enum Style { Once }
	public enum Method { Linear, BounceIn }

	public Style style;
	public Method method;
	public float duration = 1f;
	public GameObject eventReceiver;
	public string callWhenFinished;
	float factor;

	public void Play(bool forward)
	{
		enabled = true;
	}

	public void PlayForward()
	{
		Play(true);
	}

	public void ResetToBeginning()
	{
		factor = 0f;
		Sample(0f);
	}

	void Update()
	{
		factor = Mathf.Clamp01(factor + Time.deltaTime / duration);
		Sample(factor);
		if (factor < 1f)
			return;
		factor = 0f;
		enabled = false;
		if (eventReceiver && !string.IsNullOrEmpty(callWhenFinished))
			eventReceiver.SendMessage(callWhenFinished);
	}

	protected virtual void Sample(float factor)
	{
	}
}
