/*
 * Handles a back tap by sending OnScreenButton with a screen number to the object tagged
 * PanelWall. With m_UseEvent set, the target is m_ScreenNo while the event at m_EventNo is still
 * OFF, and m_EventScreenNo once it is not.
 */
using UnityEngine;
using UnityEngine.UI;

public class BackButton : MonoBehaviour {

	public bool m_UseEvent;
	public int m_ScreenNo;
	public int m_EventNo;
	public int m_EventScreenNo;

    void Start() {
	}

	public void OnBackButton()	{

		if (m_UseEvent) {
			if (ApplicationController.eventInfo [m_EventNo] == Const.EventInfo.OFF) {
				BackScreen ();
			} else {
				// A target of zero means no move, so the tap then does nothing.
				if (m_EventScreenNo != 0) {
					GameObject.FindWithTag ("PanelWall").SendMessage ("OnScreenButton", m_EventScreenNo);
				}
			}
		} else {
			BackScreen ();
		}
	}

	private void BackScreen() {
		
		if (m_ScreenNo != 0) {
			GameObject.FindWithTag ("PanelWall").SendMessage ("OnScreenButton", m_ScreenNo);
		}
	}

	/// <summary>
	/// Turns off both this object's Image and the Image on its child named Image; UnHideButton
	/// turns both back on.
	/// </summary>
	private void HideButton() {
		Image bgImage = this.gameObject.GetComponent<Image>();
		Image itemImage = this.gameObject.transform.Find("Image").GetComponent<Image>();
		bgImage.enabled = false;
		itemImage.enabled = false;
	}

	private void UnHideButton() {
		Image bgImage = this.gameObject.GetComponent<Image>();
		Image itemImage = this.gameObject.transform.Find("Image").GetComponent<Image>();
		bgImage.enabled = true;
		itemImage.enabled = true;
	}
}
