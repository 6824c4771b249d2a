/*
 * Moves to another screen by sending OnScreenButton with a screen number to the object tagged
 * PanelWall. Three guards run first: a blocking event, a required selected item and a required
 * finished event. Two overrides may then choose a different target; otherwise m_ScreenNo is used.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScreenButton : MonoBehaviour {

	public int m_ScreenNo;

	public bool m_OnChangeScreenForEvent;
	public int m_ChangeScreenEventNo;
	public int m_ChangeScreenNo;

	public bool m_OnNoMoveScreenForEvent;
	public int m_NoMoveEventNo;

	public bool m_OnChangeScreenForItem;
	public int m_ItemNo;
	public int m_UseItemScreenNo;

	public bool m_OnUseItem;
	public int m_UseItemNo;

	public bool m_OnEndEvent;
	public int m_EndEventNo;

	void Awake() {
		// Alpha 150 shows the tap area while m_OnDispButtonArea is set; alpha 0 leaves it
		// invisible but still tappable.
		if (ApplicationController.m_OnDispButtonArea) {
			this.gameObject.GetComponent<Image>().color = new Color32(255, 255, 255, 150);
		}else {
			this.gameObject.GetComponent<Image>().color = new Color32(255, 255, 255, 0);
		}
	}
	
	public void OnScreenButton() {

		if(m_OnNoMoveScreenForEvent){
			if(ApplicationController.eventInfo [m_NoMoveEventNo] == Const.EventInfo.ON){
				return;
			}
		}

		if(m_OnUseItem){
			if(ApplicationController.itemInfo[m_UseItemNo] != Const.ItemInfo.SELECT_ITEM){
				return;
			}
		}

		if (m_OnEndEvent) {
			if (ApplicationController.eventInfo [m_EndEventNo] == Const.EventInfo.OFF) {
				return;
			}
		}

		// The event override is checked before the item override, so when both match,
		// m_ChangeScreenNo wins over m_UseItemScreenNo.
		if(m_OnChangeScreenForEvent){
			if(ApplicationController.eventInfo [m_ChangeScreenEventNo] == Const.EventInfo.ON){
				GameObject.FindWithTag ("PanelWall").SendMessage ("OnScreenButton", m_ChangeScreenNo);
				return;
			}
		}

		if (m_OnChangeScreenForItem) {
			if (ApplicationController.itemInfo [m_ItemNo] == Const.ItemInfo.SELECT_ITEM) {
				GameObject.FindWithTag ("PanelWall").SendMessage ("OnScreenButton", m_UseItemScreenNo);
				return;
			}
		}

		GameObject.FindWithTag ("PanelWall").SendMessage ("OnScreenButton", m_ScreenNo);
	}
}
