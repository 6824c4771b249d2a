using UnityEngine;

/// <summary>
/// Sound settings: the mute toggle (MusicButton) and the music and effect volume sliders, 0 to 1.
/// Each change goes to the mixer and is saved at once.
/// </summary>
public class SoundBoard : BoardBase
{
	//===============================================
	public void OnMusicVolumeSlider(float _volume)
	{
		ApplicationController.musicVolume = _volume;
		GameObject.FindWithTag("AudioMixerController").SendMessage("SetMusicVolume", _volume);
		PlayerPrefs.SetFloat(Const.PlayerPrefsKey.MusicVolume, ApplicationController.musicVolume);
		PlayerPrefs.Save();
	}

	//===============================================
	public void OnEffectVolumeSlider(float _volume)
	{
		ApplicationController.effectVolume = _volume;
		GameObject.FindWithTag("AudioMixerController").SendMessage("SetEffectVolume", _volume);
		PlayerPrefs.SetFloat(Const.PlayerPrefsKey.EffectVolume, ApplicationController.effectVolume);
		PlayerPrefs.Save();
	}
}
