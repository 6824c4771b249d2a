/*
 * On the first press not blocked by onMoveLock, sends AnimOmenKiro to RoomController; later
 * presses are ignored. SetOmenKiro is sent on destroy, whether or not the button was pressed.
 */
using UnityEngine;

public class Screen135 : MonoBehaviour {
	private bool m_OnButton;
	
	public void OnOmenButton(){
		if(ApplicationController.onMoveLock){
			return;
		}
		if(m_OnButton){
			return;
		}
		m_OnButton = true;
		GameObject.FindWithTag("RoomController").SendMessage("AnimOmenKiro");
	}
	
void OnDestroy(){
		GameObject.FindWithTag("RoomController").SendMessage("SetOmenKiro");
	}
}
