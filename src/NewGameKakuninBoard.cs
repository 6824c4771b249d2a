using UnityEngine;

/// <summary>
/// Asks before a new game replaces the saved one. Yes wipes the progress and starts; no closes.
/// </summary>
public class NewGameKakuninBoard : BoardBase
{
	public GameObject m_YesImageObj;
	public GameObject m_NoImageObj;

	//===============================================
	public void OnYesButton()
	{
		CloseProc(m_YesImageObj, () =>
		{
			// データ初期化
			GameObject.FindWithTag("ApplicationController").SendMessage("DeleteDataProc");
			// As on a first start: save data exists from now on.
			ApplicationController.saveGameOn = Const.SaveGame.DATA_ARI;
			PlayerPrefs.SetInt(Const.PlayerPrefsKey.SaveGameOn, ApplicationController.saveGameOn);
			PlayerPrefs.Save();
			GameObject.FindWithTag("UIController").SendMessage("DispGameScene");
		});
	}

	//===============================================
	public void OnNoButton()
	{
		CloseProc(m_NoImageObj, null);
	}
}
