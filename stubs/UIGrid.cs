// Stand-in for NGUI's UIGrid (NGUI is not rebuilt here).
using UnityEngine;

public class UIGrid : MonoBehaviour
{
}
