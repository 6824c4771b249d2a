/*
 * Sends OnPuzzleButton with m_ButtonNo to the Inspector-assigned m_SendObj on each tap.
 */
using UnityEngine;

public class TamaPuzzleButton : MonoBehaviour {

	public int m_ButtonNo;
	public GameObject m_SendObj;

	public void OnPuzzleButton() {
		m_SendObj.SendMessage ("OnPuzzleButton", m_ButtonNo);
	}
}
