// Stand-in for NGUI's UICamera (NGUI is not rebuilt here): the drag camera of a scroll view.
using UnityEngine;

public class UICamera : MonoBehaviour
{
}
