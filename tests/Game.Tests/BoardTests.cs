/*
 * Drives the game's boards from the title screen through World, using text commands of the form
 * "object method arguments" and "wait" pauses. After each step it looks up the board components in
 * the scene. Each test starts with its own launch, most of them through NewGame. Tap follows every
 * command with a short wait, so the board a tap opens or closes has settled before the asserts
 * run. Two tests change process-wide switches, the DEBUG_BUILD variable and the ads' offline flag,
 * and reset them in finally blocks.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

// The boards UIController opens (menu, language, sound, new game, watch-ads, ad error) and the
// lock image, driven from the start as a player would, in a release build.
public class BoardTests
{
	/// <summary>
	/// Launches, presses Start and lets four seconds pass for the game to come up. It then clears
	/// World.Log, so any log assert in a test sees only what happened after the start.
	/// </summary>
	static void NewGame()
	{
		World.Launch();
		World.Do("StartButton OnStartButton");
		World.Do("wait 4");
		World.Log.Clear();
	}

	/// <summary>
	/// Runs one command and then lets 0.3 seconds pass, so the next assert sees the board that the
	/// tap opened or closed.
	/// </summary>
	static void Tap(string line)
	{
		World.Do(line);
		World.Do("wait 0.3");
	}

	/// <summary>
	/// Uses Unity's FindObjectOfType, which returns null when no active object of that type exists.
	/// The tests use a null result to show that a board has closed.
	/// </summary>
	static T Board<T>() where T : Component
	{
		return UnityEngine.Object.FindObjectOfType<T>();
	}

	[Fact]
	public void MenuLeadsToHowToPlayAndLanguageAndCloses()
	{
		NewGame();
		Tap("MenuButton OnMenuButton");
		MenuBoard menu = Board<MenuBoard>();
		// A release build keeps the debug save and load hidden.
		Assert.False(menu.m_DebugObj.activeSelf);
		// HowToPlay and Language are both opened from the same menu clone, so the menu is still
		// present when the second button is tapped.
		Tap("MenuBoard(Clone)/HowToPlayButton OnHowToPlayButton");
		Assert.NotNull(Board<HowToPlayBoard>());
		Tap("MenuBoard(Clone)/LanguageButton OnLanguageButton");
		Assert.NotNull(Board<LanguageBoard>());
		Tap("MenuBoard(Clone) OnCloseButton");
		Assert.Null(Board<MenuBoard>());
		// The whole walk must pass without any error being reported.
		Assert.Empty(World.Errors());
	}

	[Fact]
	public void DebugLoadReturnsToTheTitleAndClosesTheMenu()
	{
		// The variable is set before the launch, so this run comes up with the debug save and load
		// shown. The finally block clears it even when an assert fails.
		Environment.SetEnvironmentVariable("DEBUG_BUILD", "1");
		try
		{
			NewGame();
			Tap("MenuButton OnMenuButton");
			Assert.True(Board<MenuBoard>().m_DebugObj.activeSelf);
			// Saving comes first, so the load that follows has data to read. The load then closes
			// the menu and brings back the title UI.
			Tap("DebugSaveButton OnSaveButton");
			Tap("DebugLoadButton OnLoadButton");
			Assert.Null(Board<MenuBoard>());
			Assert.True(World.Get<UIController>("UIController").m_TitleUIObj.activeSelf);
		}
		finally { Environment.SetEnvironmentVariable("DEBUG_BUILD", null); }
	}

	[Fact]
	public void LanguageIsAppliedSavedAndKeptForTheNextLaunch()
	{
		// The language is chosen on the title screen, so this test launches without starting a
		// game.
		World.Launch();
		Tap("LanguageButton OnLanguageButton");
		// The language board takes the language constant as the argument of its button handler,
		// and choosing a language closes the board.
		Tap("LanguageBoard(Clone) OnLanguageButton " + Const.Language.KOREAN);
		Assert.Null(Board<LanguageBoard>());
		Assert.Equal(AutoLocalization.AvailableLanguage.Korean, AutoLocalization.LocalizationData.Entity.language);
		// The labels redraw at once, and a board opened afterwards shows the same language.
		Assert.Equal("새 게임", StartLabel());
		Tap("HowToPlayButton OnHowToPlayButton");
		Assert.Equal("둘러보기", Program.Find("HowToPlayBoard(Clone)/Page1/LocalizeObj/Title").GetComponent<UnityEngine.UI.Text>().text);

		// keepSave: true launches again without wiping the save. Korean must therefore come back
		// from the save, both in ApplicationController and in the localization data, and the title
		// label must already show it.
		World.Launch(keepSave: true);
		Assert.Equal(Const.Language.KOREAN, ApplicationController.language);
		Assert.Equal(AutoLocalization.AvailableLanguage.Korean, AutoLocalization.LocalizationData.Entity.language);
		Assert.Equal("새 게임", StartLabel());

		// Arabic shows the English texts.
		Tap("LanguageButton OnLanguageButton");
		// This choice is made after the relaunch, on the same kept save.
		Tap("LanguageBoard(Clone) OnLanguageButton " + Const.Language.ARABIC);
		Assert.Equal("New Game", StartLabel());
	}

	/// <summary>
	/// Reads the title's Start button text, which every language step checks.
	/// </summary>
	static string StartLabel()
	{
		return World.Get<UnityEngine.UI.Text>("TitleButtonObj/StartButton/Text").text;
	}

	[Fact]
	public void SoundMuteAndVolumesReachTheMixerAndAreKept()
	{
		NewGame();
		Tap("MenuMusicButton OnMusicButton");
		Tap("MusicButton OnMusicButton");
		// The slider handlers take their value as a plain number: music is set to half and effects
		// to zero.
		Tap("SoundBoard(Clone) OnMusicVolumeSlider 0.5");
		Tap("SoundBoard(Clone) OnEffectVolumeSlider 0");
		// Both icons show the mute.
		Assert.True(World.Get<MusicButton>("MusicButton").m_OffImageObj.activeSelf);
		Assert.True(World.Get<MenuMusicButton>("MenuMusicButton").m_OffImageObj.activeSelf);
		Tap("SoundBoard(Clone) OnCloseButton");
		// Closing the sound board leaves no SoundBoard in the scene.
		Assert.Null(Board<SoundBoard>());
		Assert.Empty(World.Errors());

		World.Launch(keepSave: true);
		Assert.Equal(Const.Sound.SOUND_OFF, ApplicationController.soundOn);
		// After the relaunch, the kept sound state must reach the mixer. Music 0.5 shows as
		// MusicVolume -40, effect 0 shows as EffectVolume -80, and masterVol reads -80 with the
		// saved SOUND_OFF.
		Assert.Contains("music 0.5; effect 0; mixer masterVol=-80 MusicVolume=-40 EffectVolume=-80", World.Do("state"));
	}

	[Fact]
	public void NewGameOverASavedGameAsksThenWipesTheProgress()
	{
		// A save is written by hand before the launch. It holds the saved-game flag, a
		// 70-character event string whose first four characters are 1, and KOSEN in the first item
		// key.
		World.Fresh();
		PlayerPrefs.SetInt(Const.PlayerPrefsKey.SaveGameOn, Const.SaveGame.DATA_ARI);
		PlayerPrefs.SetString(Const.PlayerPrefsKey.EventInfo, "1111" + new string('0', 66));
		PlayerPrefs.SetInt(Const.PlayerPrefsKey.Item1, Const.Item.KOSEN);
		PlayerPrefs.Save();
		World.Launch(keepSave: true);

		// No keeps the saved game.
		Tap("StartButton OnStartButton");
		Tap("NewGameKakuninBoard(Clone) OnNoButton");
		Assert.Null(Board<NewGameKakuninBoard>());
		// Index 3 still being ON shows that answering No left the loaded events alone.
		Assert.Equal(Const.EventInfo.ON, ApplicationController.eventInfo[3]);

		Tap("StartButton OnStartButton");
		Tap("NewGameKakuninBoard(Clone) OnYesButton");
		// Answering Yes starts the game, and the wait lets the game screen come up.
		World.Do("wait 4");
		Assert.Null(Board<NewGameKakuninBoard>());
		Assert.True(World.Get<UIController>("UIController").m_GameObj.activeSelf);
		// Every event is off and the Item1 key is gone. The saved-game flag still reads DATA_ARI
		// after the wipe.
		Assert.All(ApplicationController.eventInfo, e => Assert.Equal(Const.EventInfo.OFF, e));
		Assert.False(PlayerPrefs.HasKey(Const.PlayerPrefsKey.Item1));
		Assert.Equal(Const.SaveGame.DATA_ARI, PlayerPrefs.GetInt(Const.PlayerPrefsKey.SaveGameOn));
	}

	[Fact]
	public void HintAndAnswerGoThroughTheWatchBoardsAndTheAd()
	{
		NewGame();
		// Closing the watch board asks for no ad.
		Tap("HintButton OnHintButton");
		Tap("WatchAdsBoard(Clone) OnCloseButton");
		Assert.Null(Board<WatchAdsBoard>());
		// World.Log holds only the lines written since NewGame cleared it, so this checks just the
		// closed board.
		Assert.DoesNotContain(World.Log, l => l.Contains("rewarded video shown"));

		// The first hint, as the editor would give it: two pages, and the answer on the last.
		World.Do("set Hint/Hint1 HintBase m_ScreenNo 100,110");
		World.Do("set Hint/Hint1 HintBase m_OnAnswer true");
		Tap("HintButton OnHintButton");
		Tap("WatchAdsBoard(Clone) OnWatchButton");
		Assert.Null(Board<WatchAdsBoard>());
		Assert.Contains(World.Log, l => l.Contains("rewarded video rewarded"));
		Assert.NotNull(Board<HintBoard>());
		// On the first page there is no answer button. It is tapped later, only after paging
		// right.
		Assert.Null(Program.Find("HintAnswerButton"));

		// The hint's own buttons page it, each page moving the camera to its view.
		Tap("HintRightButton OnHintRightButton");
		// Right from page one goes to page two and left comes back, so the two camera lines are
		// the poses for 110 and 100 in turn.
		Assert.Contains("camera: (0.89, 1.20, -1.00) rotation (0.00, 180.00, 0.00)", World.Do("state"));
		Tap("HintLeftButton OnHintLeftButton");
		Assert.Contains("camera: (0.00, 1.40, 0.00) rotation (0.00, 165.00, 0.00)", World.Do("state"));
		Tap("HintRightButton OnHintRightButton");
		Tap("HintAnswerButton OnHintAnswerButton");
		Tap("WatchAdsAnswerBoard(Clone) OnWatchButton");
		Assert.Null(Board<WatchAdsAnswerBoard>());
		Assert.NotNull(Board<AnswerBoard>());
		// Two rewarded lines are expected, one for the hint and one for the answer.
		Assert.Equal(2, World.Log.Count(l => l.Contains("rewarded video rewarded")));
		Tap("HintCloseButton OnHintCloseButton");
		// The hint's close button also takes down the answer board.
		Assert.Null(Board<AnswerBoard>());
		Assert.Empty(World.Errors());
	}

	[Fact]
	public void AnAdThatDidNotLoadShowsTheErrorBoard()
	{
		// The flag is static and makes the ad fail to load. The finally block resets it so the
		// tests after this one get ads again.
		GoogleMobileAds.Api.MobileAds.offlineForTest = true;
		try
		{
			NewGame();
			Tap("HintButton OnHintButton");
			Tap("WatchAdsBoard(Clone) OnWatchButton");
			Assert.NotNull(Board<ErrorAdsBoard>());
			Tap("ErrorAdsBoard(Clone) OnCloseButton");
			Assert.Null(Board<ErrorAdsBoard>());
			// Closing the error board leaves no hint board, so no hint is granted without the ad.
			Assert.Null(Board<HintBoard>());
			Assert.Empty(World.Errors());
		}
		finally { GoogleMobileAds.Api.MobileAds.offlineForTest = false; }
	}

	// View 125's lock: 4 3 2 once SHIKAKE3 is on.
	[Theory]
	[InlineData(true)]
	[InlineData(false)]
	public void LockImageOpensOnlyOnTheSolvedCode(bool solved)
	{
		World.Fresh();
		PlayerPrefs.SetInt(Const.PlayerPrefsKey.SaveGameOn, Const.SaveGame.DATA_ARI);
		// Only the fourth character of the event string is 1. Continuing therefore turns on that
		// one event and no others.
		PlayerPrefs.SetString(Const.PlayerPrefsKey.EventInfo, "0001" + new string('0', 66));
		PlayerPrefs.Save();
		World.Launch(keepSave: true);
		// This test continues rather than starting a new game, so the saved event string is read.
		World.Do("LoadGameButton OnLoadGameButton");
		World.Do("wait 4");
		World.Do("PanelWall OnScreenButton 125");
		World.Do("wait 1");
		LockImage lockImage = World.Get<UIController>("UIController").m_LockImageObj.GetComponent<LockImage>();
		Assert.True(lockImage.gameObject.activeSelf);
		Assert.True(lockImage.m_LockKeyImageObj.activeSelf);

		if (solved)
			foreach (int button in new[] { 1, 1, 1, 1, 2, 2, 2, 3, 3 }) World.Do("Screen125(Clone) OnButton" + button);
		World.Do("Screen125(Clone) OnOKButton");
		Assert.Equal(!solved, lockImage.m_LockKeyImageObj.activeSelf);
		Assert.Equal(solved, lockImage.m_UnlockKeyImageObj.activeSelf);
		AudioMixerController audio = World.Get<AudioMixerController>("AudioMixerController");
		// The key images and the clip set on the AudioSource follow the outcome: the unlocked
		// image and the unlock sound appear only when the code was solved.
		Assert.Same(solved ? audio.m_UnlockKeySound : audio.m_LockKeySound, audio.m_AudioSource.clip);
	}
}
