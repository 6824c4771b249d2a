/*
 * On the first press not blocked by onMoveLock, sends AnimOmenSiro to RoomController; later
 * presses are ignored. SetOmenSiro is sent on destroy, whether or not the button was pressed.
 */
using UnityEngine;

public class Screen111 : MonoBehaviour {
	private bool m_OnButton;
	
	public void OnOmenButton(){
		if(ApplicationController.onMoveLock){
			return;
		}
		if(m_OnButton){
			return;
		}
		m_OnButton = true;
		GameObject.FindWithTag("RoomController").SendMessage("AnimOmenSiro");
	}

void OnDestroy(){
		GameObject.FindWithTag("RoomController").SendMessage("SetOmenSiro");
	}
}
