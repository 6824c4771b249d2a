using UnityEngine;
using DG.Tweening;

/// <summary>
/// Language choice. A tap applies the language at once, keeps it for the next launch and closes.
/// </summary>
public class LanguageBoard : MonoBehaviour
{
	public GameObject m_CloseImageObj;

	private	bool		m_OnButton;

	//===============================================
	// _language is a Const.Language value.
	public void OnLanguageButton(int _language)
	{
		if( true == m_OnButton ) 
		{
			return;
		}

		ApplicationController.language = _language;
		PlayerPrefs.SetInt(Const.PlayerPrefsKey.Language, ApplicationController.language);
		PlayerPrefs.Save();

		// 言語を反映
		GameObject.FindWithTag("ApplicationController").SendMessage("LocalizeProc");

		OnCloseButton();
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
							Destroy(gameObject);
					   }
					   );
	}
}
