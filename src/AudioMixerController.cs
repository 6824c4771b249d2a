/*
 * Owns the audio mixer and a single shared AudioSource for sound effects, and survives scene
 * loads. Every method is private and is reached by name through SendMessage, as
 * ApplicationController does for mute and volume, so renaming one breaks string-based callers
 * without a compile error. Volume methods map a 0 to 1 value linearly onto -80 to 0 dB on exposed
 * mixer parameters. Play methods swap the clip on the one AudioSource, and two sound GameObjects
 * are switched on and off.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Audio;

public class AudioMixerController : MonoBehaviour
{
	// AudioMixer
	public AudioMixer m_MasterMixer;

	// AudioSource
	public AudioSource m_AudioSource;

	public AudioClip m_TapSound;
	public AudioClip m_TapSystemButtonSound;
	public AudioClip m_GetItemSound;

	public AudioClip m_ButtonTapSound;
	public AudioClip m_UnlockKeySound;
	public AudioClip m_LockKeySound;
	public AudioClip m_BookTurnPageSound;

	public AudioClip m_OpenMemoSound;
	public AudioClip m_OpenShikakeSound;

	public AudioClip m_OpenDoorSound;
	public AudioClip m_OpenHikidashiSound;
	public AudioClip m_OpenHirakidoSound;
	public AudioClip m_OpenBoxSound;
	public AudioClip m_OpenShojiSound;

	public AudioClip m_SetPartsSound;

	public GameObject m_SoundKajikaObj;
	public GameObject m_SoundRainObj;

	public AudioClip m_MoveSeizabanIdodaiSound;
	public AudioClip m_ScratchSound;

	public AudioClip m_TurnCrankHandleSound;
	public AudioClip m_OsaisenSound;

	public AudioClip m_HakushuSound;
	public AudioClip m_OpenMakimonoSound;

	public AudioClip m_KugiUtuSound;
	public AudioClip m_MizuKumuSound;
	public AudioClip m_MizuSound;
	public AudioClip m_FurinSound;
	public AudioClip m_HashigoSound;
	public AudioClip m_ItaHagasuSound;
	public AudioClip m_BurnStoneSound;
	public AudioClip m_DropKeySound;
	public AudioClip m_SunadokeiSound;

	private void Awake()
	{
		DontDestroyOnLoad(gameObject);
	}

	private void MuteSoundVolume()
	{
		// -80 dB is the bottom of the mixer's attenuation range, which is in effect silence for
		// the whole mix.
		m_MasterMixer.SetFloat("masterVol", -80.0f);	// -80dB
	}

	private void UnmuteSoundVolume()
	{
		m_MasterMixer.ClearFloat("masterVol");		// clear " masterVol " value (setting to default value "0dB" as " masterVol " was exposed )
	}

	// オーディオミキサー音量調整
	private void SetMusicVolume(float _volume)
	{
		// Mathf.Lerp clamps the value to 0 to 1, so 0 gives -80 dB, 0.5 gives -40 dB and 1 gives 0
		// dB; the scale is linear in decibels, not in loudness.
		m_MasterMixer.SetFloat("MusicVolume", Mathf.Lerp(-80.0f, 0, _volume));
	}

	private void SetEffectVolume(float _volume)
	{
		m_MasterMixer.SetFloat("EffectVolume", Mathf.Lerp(-80.0f, 0, _volume));
	}

	/// <summary>
	/// Same mapping as SetMusicVolume; this is the name ApplicationController sends at startup.
	/// </summary>
	private void SetMusicVolumeValue(float _value)
	{
		m_MasterMixer.SetFloat("MusicVolume", Mathf.Lerp(-80.0f, 0, _value));
	}

	private void SetEffectVolumeValue(float _value)
	{
		m_MasterMixer.SetFloat("EffectVolume", Mathf.Lerp(-80.0f, 0, _value));
	}

	//タップ音
	private void PlayTapSound()
	{
		// Assigning a clip and calling Play restarts the one AudioSource, so each Play method here
		// cuts off whatever effect was still sounding.
		m_AudioSource.clip = m_TapSound;
		m_AudioSource.Play();
	}

	//タップ音
	private void PlaySystemButtonTapSound()
	{
		m_AudioSource.clip = m_TapSystemButtonSound;
		m_AudioSource.Play();
	}

	private void PlayGetItemSound()
	{
		m_AudioSource.clip = m_GetItemSound;
		m_AudioSource.Play();
	}

	private void PlayButtonTapSound()
	{
		m_AudioSource.clip = m_ButtonTapSound;
		m_AudioSource.Play();
	}

	private void PlayUnlockKeySound()
	{
		m_AudioSource.clip = m_UnlockKeySound;
		m_AudioSource.Play();
	}

	private void PlayLockKeySound()
	{
		m_AudioSource.clip = m_LockKeySound;
		m_AudioSource.Play();
	}

	private void PlayBookTurnPageSound()
	{
		m_AudioSource.clip = m_BookTurnPageSound;
		m_AudioSource.Play();
	}

	private void PlayOpenMemoSound()
	{
		m_AudioSource.clip = m_OpenMemoSound;
		m_AudioSource.Play();
	}

	private void PlayOpenShikakeSound()
	{
		m_AudioSource.clip = m_OpenShikakeSound;
		m_AudioSource.Play();
	}

	private void PlayOpenDoorSound()
	{
		m_AudioSource.clip = m_OpenDoorSound;
		m_AudioSource.Play();
	}

	private void PlayOpenHikidashiSound()
	{
		m_AudioSource.clip = m_OpenHikidashiSound;
		m_AudioSource.Play();
	}

	private void PlayOpenHirakidoSound()
	{
		m_AudioSource.clip = m_OpenHirakidoSound;
		m_AudioSource.Play();
	}

	private void PlayOpenBoxSound()
	{
		m_AudioSource.clip = m_OpenBoxSound;
		m_AudioSource.Play();
	}

	private void PlayOpenShojiSound()
	{
		m_AudioSource.clip = m_OpenShojiSound;
		m_AudioSource.Play();
	}

	private void PlaySetPartsSound()
	{
		m_AudioSource.clip = m_SetPartsSound;
		m_AudioSource.Play();
	}

	private void OffSoundKajika()
	{
		// Deactivating the GameObject stops any AudioSource on it; reactivating it lets a
		// play-on-awake source start again.
		m_SoundKajikaObj.SetActive(false);
	}

	private void OnSoundKajika()
	{
		m_SoundKajikaObj.SetActive(true);
	}

	private void OffSoundRain()
	{
		m_SoundRainObj.SetActive(false);
	}

	private void OnSoundRain()
	{
		// Once event SHIKAKE8 is ON, this call leaves the rain object as it is, so rain cannot be
		// switched back on through this method.
		if(ApplicationController.eventInfo[Const.Event.SHIKAKE8] == Const.EventInfo.ON)
		{
			return;
		}

		m_SoundRainObj.SetActive(true);
	}

	private void PlayMoveSeizabanIdodaiSound()
	{
		m_AudioSource.clip = m_MoveSeizabanIdodaiSound;
		m_AudioSource.Play();
	}

	private void PlayScratchSound()
	{
		m_AudioSource.clip = m_ScratchSound;
		m_AudioSource.Play();
	}

	private void PlayTurnCrankHandleSound()
	{
		m_AudioSource.clip = m_TurnCrankHandleSound;
		m_AudioSource.Play();
	}

	private void PlayOsaisenSound()
	{
		m_AudioSource.clip = m_OsaisenSound;
		m_AudioSource.Play();
	}

	private void PlayHakushuSound()
	{
		m_AudioSource.clip = m_HakushuSound;
		m_AudioSource.Play();
	}

	private void PlayOpenMakimonoSound()
	{
		m_AudioSource.clip = m_OpenMakimonoSound;
		m_AudioSource.Play();
	}

	private void PlayKugiUtuSound()
	{
		m_AudioSource.clip = m_KugiUtuSound;
		m_AudioSource.Play();
	}

	private void PlayMizuKumuSound()
	{
		m_AudioSource.clip = m_MizuKumuSound;
		m_AudioSource.Play();
	}

	private void PlayMizuSound()
	{
		m_AudioSource.clip = m_MizuSound;
		m_AudioSource.Play();
	}

	private void PlayFurinSound()
	{
		m_AudioSource.clip = m_FurinSound;
		m_AudioSource.Play();
	}

	private void PlayHashigoSound()
	{
		m_AudioSource.clip = m_HashigoSound;
		m_AudioSource.Play();
	}

	private void PlayItaHagasuSound()
	{
		m_AudioSource.clip = m_ItaHagasuSound;
		m_AudioSource.Play();
	}

	private void PlayBurnStoneSound()
	{
		m_AudioSource.clip = m_BurnStoneSound;
		m_AudioSource.Play();
	}

	private void PlayDropKeySound()
	{
		m_AudioSource.clip = m_DropKeySound;
		m_AudioSource.Play();
	}

	private void PlaySunadokeiSound()
	{
		m_AudioSource.clip = m_SunadokeiSound;
		m_AudioSource.Play();
	}
}
