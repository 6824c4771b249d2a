using UnityEngine;

/// <summary>
/// Language choice. A tap applies the language at once, keeps it for the next launch and closes.
/// </summary>
public class LanguageBoard : BoardBase
{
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
}
