/*
 * Sets the static ADGUnitySDK fields for one top-centred banner and then calls initADG; afterwards
 * HideADGBanner and ShowADGBanner only toggle that banner.
 */
using UnityEngine;

public class AdgeneBanner : MonoBehaviour
{
	//定数
	//テスト
	public bool m_OnTest=false;

	//自前の広告ID(iOS)
	public string m_iOS_ID = string.Empty;
	public string m_iOS_TabletID = string.Empty;

	//自前の広告ID(Android)
	public string m_Android_ID = string.Empty;

	//-----------------------------------
	//バナー表示処理
	public void RequestBanner()
	{
		//AndroidLocationIDが変数設定場所が異なる
		if(m_OnTest){
			// Test mode uses this fixed location ID instead of m_Android_ID.
			ADGUnitySDK.AndroidLocationID = "48547";
		} else {
			ADGUnitySDK.AndroidLocationID = m_Android_ID;
		}

		//以下は全機種共通
		ADGUnitySDK.AdType = "SP";

		//ADGUnitySDK.IsIOSEasyPositionで位置設定変更
		GetAspect getAspect = new GetAspect();
		// When CheckAspect919 is true, the banner gets a fixed offset of 30, 50 with
		// IsIOSEasyPosition off; otherwise both offsets are 0 and it is on.
		if(getAspect.CheckAspect919()){
			ADGUnitySDK.X = 30;
			ADGUnitySDK.Y = 50;
			ADGUnitySDK.IsIOSEasyPosition = false;
		} else {
			ADGUnitySDK.X = 0;
			ADGUnitySDK.Y = 0;
			ADGUnitySDK.IsIOSEasyPosition = true;
		}

		ADGUnitySDK.Horizontal = "CENTER";
		ADGUnitySDK.Vertical = "TOP";
		
		ADGUnitySDK.MessageObjName = string.Empty;
		ADGUnitySDK.IsEnableTest = false;
		
		ADGUnitySDK.initADG();
	}

	//バナー非表示処理
	public void HideADGBanner(){
		ADGUnitySDK.hideADG();
	}
	
	//バナー表示処理
	public void ShowADGBanner(){
		ADGUnitySDK.showADG();
	}
}
