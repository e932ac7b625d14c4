// Stand-in for NGUI's UILabel (NGUI is not rebuilt here). With no font to read, MakePixelPerfect
// leaves the size as it is.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text = "";
	public bool supportEncoding = true;

	public void MakePixelPerfect()
	{
	}
}
