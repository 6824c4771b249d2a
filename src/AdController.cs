/*
 * Acts as the single entry point for ads on one GameObject that survives scene loads. Awake starts
 * AppLovin mediation and Start starts Mobile Ads. Each public method forwards to the banner,
 * interstitial and rewarded components attached to the same GameObject; GetComponent must find
 * each of them, or the call throws.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;
using GoogleMobileAds.Api.Mediation.AppLovin;

public class AdController : MonoBehaviour
{
	// 初期処理
	void Awake ()
	{
		//どの場面でもこのGameObjectが持つComponent(スクリプト)が消されなくするための処理
		DontDestroyOnLoad(this.gameObject);
		Debug.Log("*** init AppLovin ***");
		// Unity runs Awake before Start, so AppLovin is set up before MobileAds.Initialize is
		// called.
		AppLovin.Initialize();
	}
	// 処理開始時に実行
	void Start ()
	{
		//この処理を入れないと、広告が読み込まれません
		string appId = "ca-app-pub-0000000000000000~0000000000";
		MobileAds.Initialize (appId);
	}

	// 処理中に行われる処理
	void Update ()
	{

	}

	//各広告の初期化
	private void InitAdProc(){
		this.gameObject.GetComponent<AdmobBanner>().RequestBanner();
		this.gameObject.GetComponent<AdmobInterstitial>().RequestInterstitial();
		this.gameObject.GetComponent<AdmobRewardedVideo>().RequestRewardedVideo();
		this.gameObject.GetComponent<AdgeneBanner>().RequestBanner();
	}

	public void ShowMovieAds(){
		this.gameObject.GetComponent<AdmobRewardedVideo>().ShowRewardedVideo(Const.RewardedVideoType.HINT);
	}

	public void ShowMovieAdsForAnswer(){
		this.gameObject.GetComponent<AdmobRewardedVideo>().ShowRewardedVideo(Const.RewardedVideoType.ANSWER);
	}

	public void ShowMovieInterstitialAds(){
		this.gameObject.GetComponent<AdmobInterstitial>().ShowInterstitial();
	}

	//バナー広告非表示処理
	public void DeleteAdBanner(){
		// The AdMob banner is destroyed rather than hidden, which is why DispAdBanner requests a
		// new one.
		this.gameObject.GetComponent<AdmobBanner>().DestroyAdmobBanner();
		this.gameObject.GetComponent<AdgeneBanner>().HideADGBanner();
	}

	//バナー広告表示処理(再表示などに)
	public void DispAdBanner(){
		this.gameObject.GetComponent<AdmobBanner>().RequestBanner();
		this.gameObject.GetComponent<AdgeneBanner>().ShowADGBanner();
	}
}
