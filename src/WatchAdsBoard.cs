using UnityEngine;

/// <summary>
/// Offers a rewarded video for the hint. The reward opens the hint board; an ad that did not
/// load shows the ad error board instead.
/// </summary>
public class WatchAdsBoard : BoardBase
{
	public GameObject m_WatchImageObj;

	//===============================================
	public void OnWatchButton()
	{
		CloseProc(m_WatchImageObj, () => GameObject.FindWithTag("AdController").SendMessage("ShowMovieAds"));
	}
}
