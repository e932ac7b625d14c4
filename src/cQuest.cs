using UnityEngine;

public static class cQuest
{
	/// <summary>
	/// Opens the quest card dialog on the card given.
	/// </summary>
	public static void OpenCard(int questId)
	{
		cQuestCardBuilder builder = Object.FindObjectOfType<cQuestCardBuilder>();
		NGUITools.SetActive(builder.questCardDialog, true);
		builder.SetQuestCard(questId);
	}
}
