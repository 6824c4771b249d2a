using UnityEngine;

/// <summary>
/// Offers a rewarded video for the answer. The reward opens the answer board; an ad that did not
/// load shows the ad error board instead.
/// </summary>
public class WatchAdsAnswerBoard : BoardBase
{
	public GameObject m_WatchImageObj;

	//===============================================
	public void OnWatchButton()
	{
		CloseProc(m_WatchImageObj, () => GameObject.FindWithTag("AdController").SendMessage("ShowMovieAdsForAnswer"));
	}
}
