// Stand-in for NGUI's UISprite (NGUI is not rebuilt here). With no atlas to read, MakePixelPerfect
// leaves the size as it is.
using UnityEngine;

public class UISprite : MonoBehaviour
{
	public int height;
	public string spriteName;
	public float fillAmount = 1f;

	public void MakePixelPerfect()
	{
	}
}
