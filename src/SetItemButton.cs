/*
 * Uses the selected item m_ItemNo on event m_EventNo, either swapping it for m_ChangeItemNo or
 * deleting it. It then saves the event and tells RoomController to show the placed object. It can
 * then move to m_MoveScreenNo, optionally after a delay.
 */
using UnityEngine;
using System.Collections;

public class SetItemButton : MonoBehaviour {

	public int m_ItemNo;
	public int m_EventNo;
	public bool m_OnMoveScreen;
	public int m_MoveScreenNo;
	public float m_DelayTime;
	public bool m_ChangeItem;
	public int m_ChangeItemNo;

	public void OnSetItemButton() {

		if(m_EventNo == 0){
			// イベント番号がない場合。
			return;
		}

		if(ApplicationController.eventInfo[m_EventNo] == Const.EventInfo.ON){
			// ボタンをタップしたが、もうイベント済みの場合.
			return;
		}

		if(ApplicationController.itemInfo[m_ItemNo] != Const.ItemInfo.SELECT_ITEM){
			// ボタンをタップしたが、対象アイテムではない場合.
			return;
		}

		if(m_ChangeItem){
			// アイテム変更.
			ChangeItemInfo changeItem = new ChangeItemInfo(m_ItemNo, m_ChangeItemNo);
			GameObject.FindWithTag ("ItemController").SendMessage ("ChangeItem", changeItem);
		}else{
			// アイテムを使用してアイテムを削除する。
			GameObject.FindWithTag ("ItemController").SendMessage ("DeleteItem", m_ItemNo);
		}

		// イベントを実行し、セーブする。
		ApplicationController.SaveEventInfoProc (m_EventNo);

		// Sent after the event is saved, with the event number identifying which object to show.
		GameObject.FindWithTag ("RoomController").SendMessage ("DispSetItemObj", m_EventNo);

		if (m_OnMoveScreen) {
			GameObject.FindWithTag ("PanelWall").SendMessage ("UnDispMoveButton");
			// A delay of zero or less moves at once. A positive delay, for example 1.5, waits that
			// many seconds in a coroutine, which stops if this object is deactivated first.
			if(m_DelayTime > 0.0f){
				StartCoroutine(DelayMoveScreen());
			}else{
				GameObject.FindWithTag ("PanelWall").SendMessage ("OnScreenButton", m_MoveScreenNo);
			}
		}
	}

	private IEnumerator DelayMoveScreen() {
		yield return new WaitForSeconds(m_DelayTime);
		GameObject.FindWithTag ("PanelWall").SendMessage ("OnScreenButton", m_MoveScreenNo);
	}
}
