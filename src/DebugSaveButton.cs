/*
 * Writes a debug snapshot of the shared game state. eventInfo and itemInfo are stored as strings
 * of one character per element under the Save* keys, and the six itemTBL slots are stored as ints,
 * before PlayerPrefs is flushed. DebugLoadButton reads these same keys back.
 */
using UnityEngine;

public class DebugSaveButton : MonoBehaviour {

	public void OnSaveButton()	{

		GameObject.FindWithTag("AudioMixerController").SendMessage("PlaySystemButtonTapSound");

		// Starts from element 0 and appends the rest, so {0,1,1} gives "011".
		string eventInfoStr = ApplicationController.eventInfo[0].ToString();
		for(int i = 1; i < ApplicationController.eventInfo.Length; i++) {
			eventInfoStr += ApplicationController.eventInfo[i].ToString();
		}
		PlayerPrefs.SetString(Const.PlayerPrefsKey.SaveEventInfo, eventInfoStr);

		string itemInfoStr = ApplicationController.itemInfo[0].ToString();
		for(int i = 1; i < ApplicationController.itemInfo.Length; i++) {
			itemInfoStr += ApplicationController.itemInfo[i].ToString();
		}
		PlayerPrefs.SetString(Const.PlayerPrefsKey.SaveItemInfo, itemInfoStr);

		PlayerPrefs.SetInt(Const.PlayerPrefsKey.SaveItem1, ApplicationController.itemTBL[0]);
		PlayerPrefs.SetInt(Const.PlayerPrefsKey.SaveItem2, ApplicationController.itemTBL[1]);
		PlayerPrefs.SetInt(Const.PlayerPrefsKey.SaveItem3, ApplicationController.itemTBL[2]);
		PlayerPrefs.SetInt(Const.PlayerPrefsKey.SaveItem4, ApplicationController.itemTBL[3]);
		PlayerPrefs.SetInt(Const.PlayerPrefsKey.SaveItem5, ApplicationController.itemTBL[4]);
		PlayerPrefs.SetInt(Const.PlayerPrefsKey.SaveItem6, ApplicationController.itemTBL[5]);

		PlayerPrefs.Save();

		return;
	}
}
