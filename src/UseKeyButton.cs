/*
 * Unlocks with a key item. If item m_ItemKeyNo is selected, it plays the unlock sound, saves
 * m_UnlockEventNo, deletes the key and moves to m_UnlockScreenNo. Otherwise it only plays the
 * locked sound.
 */
using UnityEngine;

public class UseKeyButton : MonoBehaviour {

	public int m_ItemKeyNo;
	public int m_UnlockEventNo;
	public int m_UnlockScreenNo;

	void Start() {
	}

	public void OnUseKeyButton() {

		// Check key item.
		if (ApplicationController.itemInfo [m_ItemKeyNo] == Const.ItemInfo.SELECT_ITEM) {
			GameObject.FindWithTag ("AudioMixerController").SendMessage ("PlayUnlockKeySound");
			ApplicationController.SaveEventInfoProc (m_UnlockEventNo);
			GameObject.FindWithTag ("ItemController").SendMessage ("DeleteItem", m_ItemKeyNo);
			GameObject.FindWithTag ("PanelWall").SendMessage ("OnScreenButton", m_UnlockScreenNo);
		} else {
			GameObject.FindWithTag ("AudioMixerController").SendMessage ("PlayLockKeySound");
		}
	}
}
