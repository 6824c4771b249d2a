/*
 * Opens the menu board through UIController after a system tap sound, unless the shared move lock
 * is set.
 */
using UnityEngine;

public class MenuButton : MonoBehaviour {

	private bool m_OnButton;

	public void OnMenuButton() {

		// Check move lock.
		if (ApplicationController.onMoveLock) {
			return;
		}

		if (m_OnButton) {
			return;
		}

		GameObject.FindWithTag ("AudioMixerController").SendMessage ("PlaySystemButtonTapSound");
		m_OnButton = true;

		GameObject.FindWithTag ("UIController").SendMessage ("DispMenuBoard");
		m_OnButton = false;

		return;
	}
}
