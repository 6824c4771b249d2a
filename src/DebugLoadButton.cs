/*
 * Restores a debug snapshot. It reads the Save* PlayerPrefs keys that DebugSaveButton writes and
 * loads them into the shared ApplicationController arrays. It then copies them to the live keys
 * (EventInfo, ItemInfo, Item1 to Item6) and flushes. Missing keys fall back to defaults: events
 * OFF, items NO_ITEM, item slots 99. Finally it shows the title through UIController and sends
 * DestroyBoard to the menu board.
 */
using UnityEngine;

public class DebugLoadButton : MonoBehaviour {

	public GameObject m_MenuBoardObj;

	public void OnLoadButton() {

		GameObject.FindWithTag("AudioMixerController").SendMessage("PlaySystemButtonTapSound");

		// eventInfo.
		string eventInfoKey;
		eventInfoKey = Const.PlayerPrefsKey.SaveEventInfo;
		// The saved string is read one character per element, so it must be at least as long as
		// eventInfo and hold digits; for example "010" sets elements 0, 1 and 2 to 0, 1 and 0.
		if (PlayerPrefs.HasKey (eventInfoKey)) {
			string eventInfoString = PlayerPrefs.GetString(eventInfoKey);
			for(int i = 0; i < ApplicationController.eventInfo.Length; i++) {
				ApplicationController.eventInfo[i] = int.Parse(eventInfoString.Substring(i, 1));
			}
		} else {
			for(int i = 0; i < ApplicationController.eventInfo.Length; i++) {
				ApplicationController.eventInfo[i] = Const.EventInfo.OFF;
			}
		}
		
		// Rebuilds the digit string from the array just loaded, so the live key gets the same
		// content as the snapshot, or all OFF when there was none.
		string eventInfoStr = ApplicationController.eventInfo[0].ToString();
		for(int i = 1; i < ApplicationController.eventInfo.Length; i++) {
			eventInfoStr += ApplicationController.eventInfo[i].ToString();
		}
		PlayerPrefs.SetString(Const.PlayerPrefsKey.EventInfo, eventInfoStr);

		// itemInfo.
		string itemInfoKey;
		itemInfoKey = Const.PlayerPrefsKey.SaveItemInfo;
		if (PlayerPrefs.HasKey (itemInfoKey)) {
			string itemInfoString = PlayerPrefs.GetString(itemInfoKey);
			for(int i = 0; i < ApplicationController.itemInfo.Length; i++) {
				ApplicationController.itemInfo[i] = int.Parse(itemInfoString.Substring(i, 1));
			}
		} else {
			for(int i = 0; i < ApplicationController.itemInfo.Length; i++) {
				ApplicationController.itemInfo[i] = Const.ItemInfo.NO_ITEM;
			}
		}
		
		string itemInfoStr = ApplicationController.itemInfo[0].ToString();
		for(int i = 1; i < ApplicationController.itemInfo.Length; i++) {
			itemInfoStr += ApplicationController.itemInfo[i].ToString();
		}
		PlayerPrefs.SetString(Const.PlayerPrefsKey.ItemInfo, itemInfoStr);

		// itemTBL.
		for(int i = 0; i < ApplicationController.itemTBL.Length; i++) {
			// Every slot is reset to 99 first, so a slot with no saved key ends at 99 rather than
			// keeping its value from memory.
			ApplicationController.itemTBL[i] = 99;
		}

		string itemTBLKey;
		itemTBLKey = Const.PlayerPrefsKey.SaveItem1;
		if (PlayerPrefs.HasKey (itemTBLKey)) {
			ApplicationController.itemTBL[0] = PlayerPrefs.GetInt(itemTBLKey);
		}
		itemTBLKey = Const.PlayerPrefsKey.SaveItem2;
		if (PlayerPrefs.HasKey (itemTBLKey)) {
			ApplicationController.itemTBL[1] = PlayerPrefs.GetInt(itemTBLKey);
		}
		itemTBLKey = Const.PlayerPrefsKey.SaveItem3;
		if (PlayerPrefs.HasKey (itemTBLKey)) {
			ApplicationController.itemTBL[2] = PlayerPrefs.GetInt(itemTBLKey);
		}
		itemTBLKey = Const.PlayerPrefsKey.SaveItem4;
		if (PlayerPrefs.HasKey (itemTBLKey)) {
			ApplicationController.itemTBL[3] = PlayerPrefs.GetInt(itemTBLKey);
		}
		itemTBLKey = Const.PlayerPrefsKey.SaveItem5;
		if (PlayerPrefs.HasKey (itemTBLKey)) {
			ApplicationController.itemTBL[4] = PlayerPrefs.GetInt(itemTBLKey);
		}
		itemTBLKey = Const.PlayerPrefsKey.SaveItem6;
		if (PlayerPrefs.HasKey (itemTBLKey)) {
			ApplicationController.itemTBL[5] = PlayerPrefs.GetInt(itemTBLKey);
		}

		// All six live slot keys are written, including slots left at 99.
		PlayerPrefs.SetInt(Const.PlayerPrefsKey.Item1, ApplicationController.itemTBL[0]);
		PlayerPrefs.SetInt(Const.PlayerPrefsKey.Item2, ApplicationController.itemTBL[1]);
		PlayerPrefs.SetInt(Const.PlayerPrefsKey.Item3, ApplicationController.itemTBL[2]);
		PlayerPrefs.SetInt(Const.PlayerPrefsKey.Item4, ApplicationController.itemTBL[3]);
		PlayerPrefs.SetInt(Const.PlayerPrefsKey.Item5, ApplicationController.itemTBL[4]);
		PlayerPrefs.SetInt(Const.PlayerPrefsKey.Item6, ApplicationController.itemTBL[5]);

		// Save flushes every write above in one step before the scene change is requested.
		PlayerPrefs.Save();

		GameObject.FindWithTag("UIController").SendMessage("DispTitle");
		m_MenuBoardObj.SendMessage("DestroyBoard");

		return;
	}
}
