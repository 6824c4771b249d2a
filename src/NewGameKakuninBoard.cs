using UnityEngine;
using DG.Tweening;

/// <summary>
/// Asks before a new game replaces the saved one. Yes wipes the progress and starts; no closes.
/// </summary>
public class NewGameKakuninBoard : MonoBehaviour
{
	public GameObject m_YesImageObj;
	public GameObject m_NoImageObj;

	private	bool		m_OnButton;

	//===============================================
	public void OnYesButton()
	{
		if( true == m_OnButton ) 
		{
			return;
		}

		GameObject.FindWithTag("AudioMixerController").SendMessage("PlaySystemButtonTapSound");
		m_OnButton = true;

		m_YesImageObj.transform
					 .DOPunchScale(new Vector3(0.5f, 0.5f, 0.5f), 0.20f, 1, 0f)
					 .OnComplete(
					 ()=>
					 {
						// データ初期化
						GameObject.FindWithTag("ApplicationController").SendMessage("DeleteDataProc");

						// As on a first start: save data exists from now on.
						ApplicationController.saveGameOn = Const.SaveGame.DATA_ARI;
						PlayerPrefs.SetInt(Const.PlayerPrefsKey.SaveGameOn, ApplicationController.saveGameOn);
						PlayerPrefs.Save();

						GameObject.FindWithTag("UIController").SendMessage("DispGameScene");
						Destroy(gameObject);
					 }
					 );
	}

	//===============================================
	public void OnNoButton()
	{
		if( true == m_OnButton ) 
		{
			return;
		}

		GameObject.FindWithTag("AudioMixerController").SendMessage("PlaySystemButtonTapSound");
		m_OnButton = true;

		m_NoImageObj.transform
					.DOPunchScale(new Vector3(0.5f, 0.5f, 0.5f), 0.20f, 1, 0f)
					.OnComplete(
					()=>
					{
						Destroy(gameObject);
					}
					);
	}
}
