/*
 * Runs a memo panel. Opening it hides the menu, plays the memo sound and may record an event. A
 * single close tap animates, then restores the menu and destroys the panel.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class ZoomMemoBoard : MonoBehaviour
{
	public bool 		m_OnEvent;
	public int			m_EventNo;

	public GameObject m_CloseImageObj;

	private	bool		m_OnButton;

	//===============================================
	void Start()
	{
		GameObject.FindWithTag("UIController").SendMessage("UnDispMenuButton");
		GameObject.FindWithTag("AudioMixerController").SendMessage("PlayOpenMemoSound");
		// The event is saved only when m_OnEvent is set and the event is still OFF, so reopening
		// the memo does not save it again.
		if(m_OnEvent 
		&& ApplicationController.eventInfo[m_EventNo] == Const.EventInfo.OFF)
		{
			ApplicationController.SaveEventInfoProc(m_EventNo);
		}
	}

	//===============================================
	public void OnCloseButton()
	{
		if( true == m_OnButton ) 
		{
			return;
		}

		GameObject.FindWithTag("AudioMixerController").SendMessage("PlaySystemButtonTapSound");
		m_OnButton = true;

		m_CloseImageObj.transform
					   .DOPunchScale(new Vector3(0.5f, 0.5f, 0.5f), 0.20f, 1, 0f)
					   .OnComplete(
					   ()=>
					   {
							// Closeの処理
							GameObject.FindWithTag("ItemController").SendMessage("DeleteZoomItemProc");
							GameObject.FindWithTag("UIController").SendMessage("DispMenuButton");
							Destroy(gameObject);
					   }
					   );
	}
}
