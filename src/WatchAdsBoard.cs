using UnityEngine;
using DG.Tweening;

/// <summary>
/// Offers a rewarded video for the hint. The reward opens the hint board; an ad that did not
/// load shows the ad error board instead.
/// </summary>
public class WatchAdsBoard : MonoBehaviour
{
	public GameObject m_WatchImageObj;
	public GameObject m_CloseImageObj;

	private	bool		m_OnButton;

	//===============================================
	public void OnWatchButton()
	{
		if( true == m_OnButton ) 
		{
			return;
		}

		GameObject.FindWithTag("AudioMixerController").SendMessage("PlaySystemButtonTapSound");
		m_OnButton = true;

		m_WatchImageObj.transform
					   .DOPunchScale(new Vector3(0.5f, 0.5f, 0.5f), 0.20f, 1, 0f)
					   .OnComplete(
					   ()=>
					   {
							GameObject.FindWithTag("AdController").SendMessage("ShowMovieAds");
							Destroy(gameObject);
					   }
					   );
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
