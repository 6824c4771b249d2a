/*
 * Picks up item m_ItemNo when a chain of guards allows it: no move lock, the item not yet held, an
 * optional selected item, an optional finished event and an optional event not yet on. On success
 * it sends GetItem, saves the optional event and deletes the optional used item.
 */
using UnityEngine;

public class GetItemButton : MonoBehaviour {

	public int m_ItemNo;

	public bool m_OnEvent;
	public int m_EventNo;

	public bool m_OnUseItem;
	public int m_UseItemNo;

	public bool m_OnEndEvent;
	public int m_EndEventNo;

	public bool m_OnNotGetEvent;
	public int m_NotGetEventNo;

	public void OnGetItemButton() {

		// Check move lock.
		if (ApplicationController.onMoveLock) {
			return;
		}

		// Anything other than NO_ITEM means the item is already held, so repeat taps do nothing.
		if (ApplicationController.itemInfo[m_ItemNo] != Const.ItemInfo.NO_ITEM) {
			return;
		}

		if (m_OnUseItem) {
			if (ApplicationController.itemInfo[m_UseItemNo] != Const.ItemInfo.SELECT_ITEM) {
				return;
			}
		}

		if (m_OnEndEvent) {
			if (ApplicationController.eventInfo[m_EndEventNo] == Const.EventInfo.OFF) {
				return;
			}
		}

		if (m_OnNotGetEvent) {
			if (ApplicationController.eventInfo[m_NotGetEventNo] == Const.EventInfo.ON) {
				return;
			}
		}

		GameObject.FindWithTag("ItemController").SendMessage("GetItem", m_ItemNo);

		if (m_OnEvent) {
			if (ApplicationController.eventInfo[m_EventNo] == Const.EventInfo.OFF) {
				ApplicationController.SaveEventInfoProc(m_EventNo);
			}
		}

		if (m_OnUseItem) {
			GameObject.FindWithTag("ItemController").SendMessage("DeleteItem", m_UseItemNo);
		}

		return;
	}
}
