/*
 * Sends OnToriNekoButton with m_ButtonNo to the parent, so several buttons can share one receiver
 * and be told apart by number.
 */
using UnityEngine;

public class ToriNekoButton : MonoBehaviour {

	public int m_ButtonNo;

	public void OnToriNekoButton() {
		GameObject parentObj = this.gameObject.transform.parent.gameObject;
		parentObj.SendMessage("OnToriNekoButton", m_ButtonNo);
	}
}
