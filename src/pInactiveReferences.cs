/*
 * Holds scene objects and prefabs that are set in the inspector. cSpawner finds the object named
 * InactiveReferences in Awake and keeps this component in coinRefData for static use.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The table's objects and prefabs that the volley, the spawns and the prize effects take.
/// </summary>
public class pInactiveReferences : MonoBehaviour
{
	/// <summary>
	/// The left and right fields come in pairs, and the umbrella points add a max on each side and
	/// a middle point.
	/// </summary>
	public GameObject pigmyMeshLeft;
	public GameObject pigmyMeshRight;
	public GameObject leftLemon;
	public GameObject rightLemon;
	public GameObject[] umbrellas;
	public List<GameObject> leftDummyBalls;
	public List<GameObject> rightDummyBalls;
	public GameObject umbrellaLeftSource;
	public GameObject umbrellaRightSource;
	public GameObject umbrellaLeftMax;
	public GameObject umbrellaRightMax;
	public GameObject umbrellaMid;

	/// <summary>
	/// The cannon points follow the same left, right, max and middle layout as the umbrella points.
	/// </summary>
	public GameObject coinsLeftSource;
	public GameObject coinsRightSource;
	public GameObject cannonLeftMax;
	public GameObject cannonRightMax;
	public GameObject cannonMid;
	public GameObject cannonLeftMesh;
	public GameObject cannonRightMesh;
	public GameObject cannonCoinFireEffect;

	/// <summary>
	/// One prefab for each coin type.
	/// </summary>
	public GameObject coinSmall;
	public GameObject coinTypeBonus;
	public GameObject coinTypeXP;
	public GameObject coinTypeMagnet;
	public GameObject coinTypeKarma;
	public GameObject coinTypeBlitz;
	public GameObject coinTypeComet;
	public GameObject coinTypeSidePortal;
	public GameObject coinTypePrize;
	public GameObject coinTypePremium;
	public GameObject coinTypeJoker;

	/// <summary>
	/// Ten prize groups, each an array of objects.
	/// </summary>
	public GameObject[] prizeOne;
	public GameObject[] prizeTwo;
	public GameObject[] prizeThree;
	public GameObject[] prizeFour;
	public GameObject[] prizeFive;
	public GameObject[] prizeSix;
	public GameObject[] prizeSeven;
	public GameObject[] prizeEight;
	public GameObject[] prizeNine;
	public GameObject[] prizeTen;

	public GameObject pfx_prizeCollect;
}
