using System.Collections.Generic;
using UnityEngine;

public class pQuestCardReferences : MonoBehaviour
{
	/// <summary>
	/// The card's twelve cells, in order.
	/// </summary>
	public List<GameObject> cellsList = new List<GameObject>();
}
