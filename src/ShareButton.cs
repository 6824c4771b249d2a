/*
 * Shares a message and an image through AndroidSocialGate.StartShareIntent after a punch-scale on
 * the share icon. OnEnable sets the button sprite and loads the image from Resources at
 * Share/shareImage. GetShareMessage builds the text from a localized game title, fixed link text
 * and hashtags chosen by ApplicationController.language.
 */
using UnityEngine;
using DG.Tweening;

public class ShareButton : MonoBehaviour {

	public GameObject m_ShareImageObj;
	public UnityEngine.UI.Image m_ShareButtonImage;
	public Sprite m_AppleShareImage;
	public Sprite m_GoogleShareImage;
	private Texture2D m_ShareImage;
	private bool m_OnButton;

	void OnEnable() {
		m_ShareButtonImage.sprite = m_GoogleShareImage;

		// Loaded again on each enable; the as cast yields null if the asset is missing or is not a
		// Texture2D.
		m_ShareImage = Resources.Load("Share/shareImage") as Texture2D;
	}

	public void OnShareButton() {

		if (m_OnButton) {
			return;
		}
		m_OnButton = true;

		GameObject.FindWithTag ("AudioMixerController").SendMessage ("PlaySystemButtonTapSound");

		m_ShareImageObj.transform.DOPunchScale (new Vector3 (0.5f, 0.5f, 0.5f), 0.2f, 1, 0f).OnComplete (() => {
			// The flag is cleared before the share call, so a new tap is accepted as soon as the
			// animation ends.
			m_OnButton = false;
			PostNativeShare();
			return;
		});
	}

	void PostNativeShare() {
		string message = GetShareMessage();
		AndroidSocialGate.StartShareIntent("Hello Share Intent", message, m_ShareImage, string.Empty);
	}

	string GetShareMessage() {
		string gameTitle = string.Empty;
		
		string shareText = " iOS[https://apple.co/2IaWGRx] Android[https://bit.ly/2G5t0zA]";
		string addTagBrarodex 	= " #milavo";
		string addTagEscape 	= " #脱出ゲーム";

		// Any language value without a branch falls back to the English title.
		if(ApplicationController.language == Const.Language.JAPANESE){
			gameTitle = "脱出ゲーム 開店！焼きたてパン屋さん";
		}else if(ApplicationController.language == Const.Language.CHINESE_SIMPLIFIED){
			gameTitle = "逃脱游戏 新鲜面包店的开幕日";
		}else if(ApplicationController.language == Const.Language.CHINESE_TRADITIONAL){
			gameTitle = "逃脫遊戲 新鮮麵包店的開幕日";
		}else if(ApplicationController.language == Const.Language.KOREAN){
			gameTitle = "탈출 게임 신선한 제과점 개장일";
		}else if(ApplicationController.language == Const.Language.SPANISH){
			gameTitle = "Escape Juego Día de apertura de una panadería fresca";
		}else if(ApplicationController.language == Const.Language.GERMAN){
			gameTitle = "Flucht Spiel Eröffnungstag einer frischen Bäckerei";
		}else if(ApplicationController.language == Const.Language.FRENCH){
			gameTitle = "Escape Game Ouverture d'une boulangerie fraîche";
		}else if(ApplicationController.language == Const.Language.RUSSIAN){
			gameTitle = "Побег игры День открытия свежей пекарни";
		}else if(ApplicationController.language == Const.Language.ITALIAN){
			gameTitle = "Escape Game Giorno di apertura di una panetteria fresca";
		}else if(ApplicationController.language == Const.Language.PORTUGUESE){
			gameTitle = "Escape Jogo Dia de abertura de uma padaria fresco";
		}else if(ApplicationController.language == Const.Language.ARABIC){
			gameTitle = "يوم الافتتاح لخباز طازج";
		}else{
			gameTitle = "Escape Game : Opening day of a fresh baker’s";
		}

		// Only Japanese adds the second hashtag. For French, for example, the result is the French
		// title, then the link text, then the single hashtag.
		if(ApplicationController.language == Const.Language.JAPANESE){
			return gameTitle + shareText + addTagBrarodex + addTagEscape;
		}else {
			return gameTitle + shareText + addTagBrarodex;
		}
	}
}
