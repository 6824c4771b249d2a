/*
 * Builds the menu board and the other board prefabs, stores each on its UIController field and
 * labels their texts. Only then does it fill each prefab, so any serialized reference still empty
 * gets a placeholder. It reads ui.m_LockImageObj, so it must run after BuildUI has made that
 * object.
 */
using UnityEngine;
using AutoLocalization;

// The boards UIController instantiates, and the lock image.
public static partial class Scenes
{
	static void JoinBoards(UIController ui)
	{
		// Menu: how to play, language, and the debug save and load (debug builds only).
		GameObject menu = Prefab("MenuBoard", typeof(MenuBoard));
		Make(menu.transform, "HowToPlayButton", typeof(HowToPlayButton));
		Make(menu.transform, "LanguageButton", typeof(LanguageButton));
		Label(menu.transform, "Text", LocalizedTextKey.Menu);
		Label(menu.transform, "HowToPlayButton/Text", LocalizedTextKey.BtnHowToPlay);
		Label(menu.transform, "LanguageButton/Text", LocalizedTextKey.Language);
		// DebugObj is made first, and the two debug buttons are then made under that same child,
		// since Make reuses a child it finds by name.
		menu.GetComponent<MenuBoard>().m_DebugObj = Make(menu.transform, "DebugObj");
		Make(menu.transform, "DebugObj/DebugSaveButton", typeof(DebugSaveButton));
		// The load button keeps a reference to the menu prefab. Fill only fills fields that are
		// still empty, so this reference and m_DebugObj survive the fill below.
		Make(menu.transform, "DebugObj/DebugLoadButton", typeof(DebugLoadButton)).GetComponent<DebugLoadButton>().m_MenuBoardObj = menu;
		ui.m_MenuBoardPrefab = menu;

		ui.m_LanguageBoardPrefab = Prefab("LanguageBoard", typeof(LanguageBoard));
		ui.m_SoundBoardPrefab = Prefab("SoundBoard", typeof(SoundBoard));
		Make(ui.m_SoundBoardPrefab.transform, "MusicButton", typeof(MusicButton));
		ui.m_NewGameKakuninBoardPrefab = Prefab("NewGameKakuninBoard", typeof(NewGameKakuninBoard));
		ui.m_WatchAdsBoardPrefab = Prefab("WatchAdsBoard", typeof(WatchAdsBoard));
		ui.m_WatchAdsAnswerBoardPrefab = Prefab("WatchAdsAnswerBoard", typeof(WatchAdsAnswerBoard));
		ui.m_ErrorAdsBoardPrefab = Prefab("ErrorAdsBoard", typeof(ErrorAdsBoard));
		Label(ui.m_LanguageBoardPrefab.transform, "Text", LocalizedTextKey.Language);
		Label(ui.m_SoundBoardPrefab.transform, "MusicText", LocalizedTextKey.Music);
		Label(ui.m_SoundBoardPrefab.transform, "SoundText", LocalizedTextKey.Sound);
		Label(ui.m_NewGameKakuninBoardPrefab.transform, "LostDataText", LocalizedTextKey.LostData);
		Label(ui.m_NewGameKakuninBoardPrefab.transform, "WantToProceedText", LocalizedTextKey.WantToProceed);
		Label(ui.m_WatchAdsBoardPrefab.transform, "Text", LocalizedTextKey.WatchAds);
		Label(ui.m_WatchAdsAnswerBoardPrefab.transform, "Text", LocalizedTextKey.WatchAds);
		Label(ui.m_ErrorAdsBoardPrefab.transform, "AdsErrorText", LocalizedTextKey.AdsError);
		Label(ui.m_ErrorAdsBoardPrefab.transform, "TryAgainText", LocalizedTextKey.TryAgain);
		Label(ui.m_ErrorAdsBoardPrefab.transform, "AdsInternetText", LocalizedTextKey.AdsInternet);
		// Fill runs after every Make and Label above, so the components they add are filled in
		// turn and are not left without their parts.
		foreach (GameObject prefab in new[] { menu, ui.m_LanguageBoardPrefab, ui.m_SoundBoardPrefab, ui.m_NewGameKakuninBoardPrefab,
			ui.m_WatchAdsBoardPrefab, ui.m_WatchAdsAnswerBoardPrefab, ui.m_ErrorAdsBoardPrefab })
			Fill(prefab);

		// The lock image's closed and open locks are filled with the scene.
		ui.m_LockImageObj.AddComponent<LockImage>();
	}
}
