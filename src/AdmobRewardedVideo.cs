/*
 * Drives AdMob rewarded video through the shared RewardBasedVideoAd.Instance. RequestRewardedVideo
 * subscribes the handlers, picks the test or Android unit ID and loads, keeping the request and ID
 * in fields for later reloads. ShowRewardedVideo records which reward the caller wants, then
 * either hides the banners and plays, or asks the UIController to show an error board. Starting
 * sends StopMusic and the reward event opens the hint or answer board. Closing restores music and
 * banners and reloads, while a failed load is retried from Update after 60 seconds.
 */
using UnityEngine;
using System;
using GoogleMobileAds;
using GoogleMobileAds.Api;

public class AdmobRewardedVideo : MonoBehaviour{
	//定数
	//admobリワード広告ユニットID
	public string m_Android_RewardedVideo_adUnitId = string.Empty;
	public string m_iOS_RewardedVideo_adUnitId = string.Empty;

	//テスト
	public bool m_OnTest=true;
	//初期化
	private string adUnitId = "unused";
	//テストID
	private string m_TestAdUnitId = "ca-app-pub-3940256099942544/5224354917";
	private string m_TestAdUnitIdiOS = "ca-app-pub-3940256099942544/1712485313";

	//広告表示失敗時のリトライ関連定数
	private bool m_OnRetry = false;
	private float m_RetryTimer;


	private AdRequest request;
	/// <summary>
	/// Filled only by RequestRewardedVideo, which must run before Update's retry, ShowRewardedVideo
	/// or the close handler use it.
	/// </summary>
	private RewardBasedVideoAd rewardBasedVideo;
	//動画再生種別
	private int m_PlayVideoType;
	//リトライ処理
	// 処理中に行われる処理
	void Update ()
	{
		if(m_OnRetry){
			m_RetryTimer += Time.deltaTime;

			// The retry reuses the saved request and unit ID without subscribing the handlers
			// again.
			if(m_RetryTimer > 60f){
				m_OnRetry = false;
				// Reload only: the handlers are already subscribed to the single video ad.
				this.rewardBasedVideo.LoadAd(request, adUnitId);
			}
		}
	}

	//動画の取得
	public void RequestRewardedVideo()
	{
		//広告が終了、開始したとき
		rewardBasedVideo = RewardBasedVideoAd.Instance;

	    // Each call adds these handlers to the same shared instance again.
	    rewardBasedVideo.OnAdLoaded += HandleRewardBasedVideoLoaded;
	    rewardBasedVideo.OnAdFailedToLoad += HandleRewardBasedVideoFailedToLoad;
	    rewardBasedVideo.OnAdStarted += HandleRewardBasedVideoStarted;
	    rewardBasedVideo.OnAdRewarded += HandleRewardBasedVideoRewarded;
	    rewardBasedVideo.OnAdClosed += HandleRewardBasedVideoClosed;

		//テストならテスト用のIDをセットする
		if(m_OnTest){
			adUnitId = m_TestAdUnitId;
		} else {
			adUnitId = m_Android_RewardedVideo_adUnitId;
	    }
		//バナー、インタースティシャルと違ってビルドの実行場所が異なる
		request = new AdRequest.Builder()
				.AddTestDevice("TEST_DEVICE_ID_PLACEHOLDER")
				.Build();

	    rewardBasedVideo.LoadAd(request, adUnitId);
	}

	//動画の再生
	//引数に種別が渡される。
	//それによって制御を分ける。
	public void ShowRewardedVideo(int _videoType)
	{
		//動画の再生前に変数を格納する。
		m_PlayVideoType = _videoType;
		// The type is stored even when nothing is loaded, so the next reward uses whichever type
		// was requested last.
		if(rewardBasedVideo.IsLoaded()){
			//バナー広告は非表示に
			this.gameObject.GetComponent<AdController>().DeleteAdBanner();
			rewardBasedVideo.Show();
		} else {
			//広告取得失敗時はエラーメッセージを表示する
			GameObject.FindWithTag("UIController").SendMessage("DispErrorAdsBoard");
		}
	}        

	public void HandleRewardBasedVideoLoaded(object sender, EventArgs args)
	{
	   Debug.Log("*** Loaded ***");
	}

	public void HandleRewardBasedVideoFailedToLoad(object sender, AdFailedToLoadEventArgs args)
	{
		Debug.Log("*** FailedToLoad ***");
	  	Debug.Log("HandleRewardBasedVideoFailedToLoad event received with message: " + args.Message);
		//広告取得失敗時はリトライの処理を行う
		m_RetryTimer = 0f;
		m_OnRetry = true;
	}
	public void HandleRewardBasedVideoOpened(object sender, EventArgs args)
	{
	   print("HandleRewardBasedVideoOpened event received");
	}
	
	public void HandleRewardBasedVideoStarted(object sender, EventArgs args)
	{
		// BGMはここで止める
		GameObject.FindWithTag("GameController").SendMessage("StopMusic");
	}
	
	public void HandleRewardBasedVideoClosed(object sender, EventArgs args)
	{
		//BGM再開
		GameObject.FindWithTag("GameController").SendMessage("PlayMusic");
		//バナー広告は表示に戻す
		this.gameObject.GetComponent<AdController>().DispAdBanner();

	    // Reloads with the saved request and ID only if no video is already loaded.
	    if(!this.rewardBasedVideo.IsLoaded()){
	    	this.rewardBasedVideo.LoadAd(request, adUnitId);
	    }
	}

	//広告表示完了
	public void HandleRewardBasedVideoRewarded(object sender, Reward args)
	{
		//動画の再生種類によって実行する処理を変える
		if(m_PlayVideoType == Const.RewardedVideoType.HINT){
			// A type other than HINT or ANSWER shows no board.
			GameObject.FindWithTag("UIController").SendMessage("DispHintBoard");
		} else if(m_PlayVideoType == Const.RewardedVideoType.ANSWER) {
			GameObject.FindWithTag("UIController").SendMessage("DispAnswerBoard");
		}
	}

	public void HandleRewardBasedVideoLeftApplication(object sender, EventArgs args)
	{
	   print("HandleRewardBasedVideoLeftApplication event received");
	}
}
