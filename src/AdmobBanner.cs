using UnityEngine;
using System;
using GoogleMobileAds;
using GoogleMobileAds.Api;

/// <summary>
/// AdMob bottom banner that reloads by itself 60 seconds after a failed load.
/// </summary>
public class AdmobBanner : MonoBehaviour {
	//定数
	//admobバナー広告ユニットID
	public string m_Android_Banner_adUnitId = string.Empty;
	public string m_iOS_Banner_adUnitId = string.Empty;

	//テスト
	public bool m_OnTest=true;
	//テストID
	private string m_TestAdUnitId = "ca-app-pub-3940256099942544/6300978111";
	private string m_TestAdUnitIdiOS = "ca-app-pub-3940256099942544/2934735716";
	
	BannerView bannerView;

	//広告表示失敗時のリトライ関連定数
	private bool m_OnRetry = false;
	private float m_RetryTimer;

	//リトライ処理
	// 処理中に行われる処理
	void Update ()
	{
		if(m_OnRetry){
			m_RetryTimer += Time.deltaTime;

			// Retries once the accumulated frame time passes 60 seconds, then disarms until the
			// next failure re-arms it.
			if(m_RetryTimer > 60f){
				m_OnRetry = false;
				// The failed banner, or one DispAdBanner made since, is destroyed first, so one stays.
				this.DestroyAdmobBanner();
				this.RequestBanner();
			}
		}
	}

	//バナー表示処理
	public void RequestBanner()
	{
		string adUnitId ="unused";
		//テストならテスト用のIDをセットする
		if(m_OnTest){
	    	adUnitId = m_TestAdUnitId;
		} else {
			// Only the Android ID is used here, so the iOS fields never reach the request.
			adUnitId = m_Android_Banner_adUnitId;
		}

	    // Create a smart banner at the bottom of the screen.
	    bannerView = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Bottom);
	    // Called when an ad load failed
	    this.bannerView.OnAdFailedToLoad += this.HandleBannerOnAdFailedToLoad;
	    // Create an ad request.
	    AdRequest request = new AdRequest.Builder()
	      .AddTestDevice("TEST_DEVICE_ID_PLACEHOLDER")
	      .Build();
	    // Load the banner with the request.
	    bannerView.LoadAd(request);
	}

	//指定したバナー消し込み処理
	public void DestroyAdmobBanner(){        
		if(bannerView != null){
			bannerView.Destroy();
		}       
	}

	public void HandleBannerOnAdLoaded(object sender, EventArgs args)
	{
	   print("HandleAdLoaded event received");
	}

	public void HandleBannerOnAdFailedToLoad(object sender, AdFailedToLoadEventArgs args)
	{
		//広告取得失敗時はリトライの処理を行う
		m_RetryTimer = 0f;
		m_OnRetry = true;
	}
	public void HandleBannerOnAdOpened(object sender, EventArgs args)
	{
	   print("HandleAdOpened event received");
	}

	public void HandleBannerOnAdClosed(object sender, EventArgs args)
	{
	   print("HandleAdClosed event received");
	}

	public void HandleBannerOnAdLeftApplication(object sender, EventArgs args)
	{
	   print("HandleAdLeftApplication event received");
	}
}
