using UnityEngine;
using DG.Tweening;

/// <summary>
/// Shown when a rewarded video was asked for but none had loaded.
/// </summary>
public class ErrorAdsBoard : MonoBehaviour
{
	public GameObject m_CloseImageObj;

	private	bool		m_OnButton;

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
