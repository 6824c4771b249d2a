/*
 * Keeps one AdMob interstitial loaded and shows it on demand. Showing hides both banners and sends
 * StopMusic; the close handler loads a replacement, sends PlayMusic and brings the banners back. A
 * failed load arms a timer that Update checks each frame, and it requests again after 60 seconds.
 * The test flag picks the test unit ID, otherwise the Android one is used.
 */
using UnityEngine;
using System;
using GoogleMobileAds;
using GoogleMobileAds.Api;


public class AdmobInterstitial : MonoBehaviour {
	//定数
	//admobインタースティシャル広告ユニットID
	public string m_Android_Interstitial_adUnitId = string.Empty;
	public string m_iOS_Interstitial_adUnitId = string.Empty;

	//テスト
	public bool m_OnTest = true;
	//テストID
	private string m_TestAdUnitId = "ca-app-pub-3940256099942544/1033173712";
	private string m_TestAdUnitIdiOS = "ca-app-pub-3940256099942544/4411468910";
	/// <summary>
	/// When true, RequestInterstitial destroys the current ad before making a new one. It starts
	/// false so the first request never touches the still-null field, and it is cleared after every
	/// request.
	/// </summary>
	private bool is_close_interstitial = false;

	InterstitialAd interstitial;

	//広告表示失敗時のリトライ関連定数
	private bool m_OnRetry = false;
	private float m_RetryTimer;

	//リトライ処理
	// 処理中に行われる処理
	void Update ()
	{
		if(m_OnRetry){
			m_RetryTimer += Time.deltaTime;

			if(m_RetryTimer > 60f){
				m_OnRetry = false;
				// Set so the failed ad is destroyed before its replacement is created.
				this.is_close_interstitial = true;
				this.RequestInterstitial();
			}
		}
	}

	//広告の取得処理
	public void RequestInterstitial()
	{
		string adUnitId ="unused";
		//テストならテスト用のIDをセットする
		if(m_OnTest){
	    	adUnitId = m_TestAdUnitId;
		} else {
			adUnitId = m_Android_Interstitial_adUnitId;
		}
		if(this.is_close_interstitial){
			interstitial.Destroy();
		}
		interstitial = new InterstitialAd(adUnitId);
		// Called when an ad load failed
		this.interstitial.OnAdFailedToLoad += this.HandleOnAdFailedToLoad;
		this.interstitial.OnAdClosed += this.HandleOnAdClosed;
		AdRequest request = new AdRequest.Builder()
			.AddTestDevice("TEST_DEVICE_ID_PLACEHOLDER")
			.Build();
		
		interstitial.LoadAd(request);
		is_close_interstitial = false;
	}

	//広告の表示処理
	public void ShowInterstitial()
	{
		// If no ad is loaded yet, nothing is shown and nothing else happens.
		if(interstitial.IsLoaded()){
			//バナー広告は非表示に
			this.gameObject.GetComponent<AdController>().DeleteAdBanner();
			//BGMは止める
			GameObject.FindWithTag("GameController").SendMessage("StopMusic");
			interstitial.Show();
		}
	}
	public void HandleOnAdLoaded(object sender, EventArgs args)
	{
	   print("HandleAdLoaded event received");
	}

	public void HandleOnAdFailedToLoad(object sender, AdFailedToLoadEventArgs args)
	{
		//広告取得失敗時はリトライの処理を行う
		m_RetryTimer = 0f;
		m_OnRetry = true;
	}
	public void HandleOnAdOpened(object sender, EventArgs args)
	{
	   print("HandleAdOpened event received");
	}

	public void HandleOnAdClosed(object sender, EventArgs args)
	{
		this.is_close_interstitial = true;
		this.RequestInterstitial();
		//BGM再開
		GameObject.FindWithTag("GameController").SendMessage("PlayMusic");
		this.gameObject.GetComponent<AdController>().DispAdBanner();
	}

	public void HandleOnAdLeftApplication(object sender, EventArgs args)
	{
	   print("HandleAdLeftApplication event received");
	}
}
