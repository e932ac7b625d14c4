/*
 * Scrolls the quest map camera to the tab of the world holding the player's current quest card.
 * Start turns the current card into a zero-based world index stored in currentSnap.
 * SnapCameraToTab springs dragComp's object to that tab title's y plus a per-world offset, then
 * resets currentSnap to none, so a repeat call does nothing until the field is set again.
 */
using UnityEngine;
public class cQuestScroller : MonoBehaviour {

	public enum QuestCameraSnapTabs
	{
		none = -1,
		firstWorld,
		secondWorld,
		thirdWorld,
		forthWorld,
		fifthWorld,
		sixthWorld,
		seventhWorld
	};

	static cQuestScroller instance;

	public UICamera dragComp;

	public GameObject[] tabTitles;

	
	
	public QuestCameraSnapTabs currentSnap;


	bool isDragEnd;

	private int worldIndex;
	
	private bool isMoving;	

	private Vector2 delta = Vector2.zero;

	private float deltaLimit = 2f;
		

	public static cQuestScroller Instance
	{
		get
		{
			return instance;
		}
		
		set
		{
			instance = value;
		}
	}

	void Awake()
	{
		instance = this;
	}


	void Start()
	{
		int currentQuestId = cMasterPrefs.Instance.CurrentQuestCard;

		// Cards above 70 go to the last world. Otherwise card 25 gives 2, and a card ending in 0
		// stays in the previous world (20 gives 2 - 1 = 1) because 11–20 form one world. Card 0
		// gives -1 and no snap.
		if (currentQuestId > 70)
		currentQuestId = 6;

		else 
		{
			bool hasReachedThisLevelForTheFirstTime = false;
			
			if (currentQuestId % 10 == 0) 
			{
				hasReachedThisLevelForTheFirstTime = true;
			}
			
			currentQuestId /= 10;
			
			if (hasReachedThisLevelForTheFirstTime) 
			{
				currentQuestId--;
			}
		}
		if (currentQuestId >= 0 && currentQuestId <= 6) 
		{
			currentSnap = (QuestCameraSnapTabs)currentQuestId;
			
			SnapCameraToTab();
		}
	}


	public void SnapCameraToTab()
	{
		if (tabTitles == null || dragComp == null) 
		{
			return;
		}

		int tabIndex = (int)currentSnap;

		if (tabIndex < 0 || tabIndex >= tabTitles.Length) 
		{
			return;
		}

		Vector3 pos = dragComp.gameObject.transform.position;

		float offset = 0f;
		switch (currentSnap)
		{
			case QuestCameraSnapTabs.firstWorld: 	offset = 0.46f; 
													break;


			case QuestCameraSnapTabs.secondWorld: 	offset = -1f; 
													break;
			case QuestCameraSnapTabs.thirdWorld:	offset = -1.5f; 
										            break;
			case QuestCameraSnapTabs.forthWorld: 	offset = -1.5f; 
										            break;		
			case QuestCameraSnapTabs.fifthWorld: 	offset = -1.5f; 
										            break;		
			case QuestCameraSnapTabs.sixthWorld: 	offset = -1.5f;
				                                    break;		
			case QuestCameraSnapTabs.seventhWorld: 	offset = -1.5f; 
										            break;		
		}	
		
		float targetYPos = tabTitles[tabIndex].transform.position.y + offset;
		Vector3 target = new Vector3(pos.x, targetYPos, pos.z);		
		
		// Springs toward the world-space target with strength 10, ignoring time scale so the
		// camera still moves while the game is paused.
		SpringPosition sp = SpringPosition.Begin(dragComp.gameObject, target, 10f);
		sp.ignoreTimeScale = true;
		sp.worldSpace = true;
		
		currentSnap = QuestCameraSnapTabs.none;
		
	}	
}
