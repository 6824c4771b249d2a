/*
 * Toggles the global sound setting. It flips ApplicationController.soundOn, mutes or unmutes
 * through AudioMixerController and updates its own images. It then stores the value under SoundOn
 * and asks the object tagged MenuMusicButton to refresh its images.
 */
using UnityEngine;

public class MusicButton : MonoBehaviour {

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

		if (m_OnButton) {
			return;
		}
		m_OnButton = true;

		// Any value other than SOUND_ON counts as off, so each tap leaves soundOn at SOUND_ON or
		// SOUND_OFF.
		if (ApplicationController.soundOn == Const.Sound.SOUND_ON) {
			ApplicationController.soundOn = Const.Sound.SOUND_OFF;
			GameObject.FindWithTag ("AudioMixerController").SendMessage ("MuteSoundVolume");
		} else {
			ApplicationController.soundOn = Const.Sound.SOUND_ON;
			GameObject.FindWithTag ("AudioMixerController").SendMessage ("UnmuteSoundVolume");
		}

		SetButtonImage ();

		PlayerPrefs.SetInt(Const.PlayerPrefsKey.SoundOn, ApplicationController.soundOn);
		PlayerPrefs.Save();
		
		GameObject.FindWithTag("MenuMusicButton").SendMessage("SetButtonImage");
		m_OnButton = false;
	}
}
