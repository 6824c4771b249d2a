/*
 * Each time it is enabled, it shows the on or off image that matches
 * ApplicationController.soundOn. On tap it opens the sound board, unless movement is locked.
 * SetButtonImage is private but still reachable through SendMessage.
 */
using UnityEngine;
using DG.Tweening;

public class MenuMusicButton : MonoBehaviour {

	public GameObject m_OnImageObj;
	public GameObject m_OffImageObj;
	private bool m_OnButton;

	void OnEnable() {
		SetButtonImage();
	}

	private void SetButtonImage() {
		if (ApplicationController.soundOn == Const.Sound.SOUND_ON) {
			m_OnImageObj.SetActive (true);
			m_OffImageObj.SetActive (false);
		} else {
			m_OnImageObj.SetActive (false);
			m_OffImageObj.SetActive (true);
		}
	}

	public void OnMusicButton()	{

		// Check move lock.
		if (ApplicationController.onMoveLock) {
			return;
		}

		if (m_OnButton) {
			return;
		}

		GameObject.FindWithTag ("AudioMixerController").SendMessage ("PlaySystemButtonTapSound");
		m_OnButton = true;

		GameObject.FindWithTag ("UIController").SendMessage ("DispSoundBoard");
		m_OnButton = false;

		return;
	}
}
