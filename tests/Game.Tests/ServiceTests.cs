/*
 * Drives the launched game through World commands and checks how ads load and how the banner hides
 * around a rewarded video, then the clear screen with its review, share and title buttons, the
 * store-page buttons on the title, and the debug-only tools. Each test starts from NewGame,
 * ClearTheGame or World.Launch. It then reads results from World.Log, from console output captured
 * by Printed, or from component fields fetched with World.Get. DEBUG_BUILD and the ad offline flag
 * are process-wide, so each test that sets them resets them in a finally block to keep later tests
 * in a release, online state.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Ads, the game clear, share, the store links and the debug tools, driven from the start.
public class ServiceTests
{
	/// <summary>
	/// Only this prefix is matched, with Contains, so the id that follows it is never checked.
	/// </summary>
	const string DevPage = "[OpenURL] https://play.google.com/store/apps/dev?id=";

	// What the stand-ins print to the console only (store pages, the review prompt).
	static string Printed(Action action)
	{
		// Empties the capture first so the result holds only what the action printed.
		World.Printed();
		action();
		return World.Printed();
	}

	static void Build(bool debug)
	{
		// Setting null removes the variable, so a release build is the resting state.
		Environment.SetEnvironmentVariable("DEBUG_BUILD", debug ? "1" : null);
	}

	static void NewGame(int language = 0)
	{
		// A fresh file is written with the language before a keepSave relaunch, so startup reads
		// that language; a plain Launch would make a new file and lose it.
		World.Fresh();
		PlayerPrefs.SetInt(Const.PlayerPrefsKey.Language, language);
		PlayerPrefs.Save();
		World.Launch(keepSave: true);
		// The 4 s wait lets the start sequence finish so the first view is up.
		World.Do("StartButton OnStartButton");
		World.Do("wait 4");
	}

	// The last view: the camera moves, the flash fades in, then the clear screen.
	static UIController ClearTheGame(int language = 0)
	{
		NewGame(language);
		// Jumps straight to view 597; the 3.6 s wait covers the camera move and the flash before
		// the clear screen is active.
		World.Do("PanelWall OnScreenButton 597");
		World.Do("wait 3.6");
		return World.Get<UIController>("UIController");
	}

	static int Count(string text)
	{
		// Counts matching lines, not occurrences, and only since the log was last cleared by a
		// launch or a test.
		return World.Log.Count(l => l.Contains(text));
	}

	[Fact]
	public void TheBannerHidesWhileAVideoPlaysAndComesBack()
	{
		NewGame();
		// One banner request comes from startup; the log is then cleared so the positions below
		// come from the video alone.
		Assert.Equal(1, Count("banner load requested"));
		World.Log.Clear();
		World.Do("HintButton OnHintButton");
		World.Do("wait 0.3");
		World.Do("WatchAdsBoard(Clone) OnWatchButton");
		World.Do("wait 0.3");
		int at(string text) => World.Log.FindIndex(l => l.Contains(text));
		// The SDK banner and the ADG banner must both be gone before the video shows, and the next
		// check has both return only after it closes.
		Assert.True(at("[Ads] banner destroyed") < at("video shown") && at("[ADG] banner hidden") < at("video shown"));
		Assert.True(at("video closed") < at("banner created") && at("video closed") < at("[ADG] banner shown"));
		Assert.Empty(World.Errors());
	}

	[Fact]
	public void AFailedLoadIsRetriedAfter60SecondsOfFrames()
	{
		// Makes every ad load fail; the flag is static, so the finally clears it even when an
		// assertion throws.
		GoogleMobileAds.Api.MobileAds.offlineForTest = true;
		try
		{
			World.Launch();
			World.Do("wait 59");
			string[] ads = { "banner load requested", "interstitial load requested", "rewarded video load requested" };
			// Each of the three ad kinds is requested once in the first 59 s and a second time by
			// 61 s, so the retry falls between the two waits.
			Assert.Equal(new[] { 1, 1, 1 }, ads.Select(Count));
			World.Do("wait 2");
			Assert.Equal(new[] { 2, 2, 2 }, ads.Select(Count));
			Assert.Empty(World.Errors());
		}
		finally { GoogleMobileAds.Api.MobileAds.offlineForTest = false; }
	}

	// Retries while offline, then the network is back: a video still brings back one banner.
	[Fact]
	public void RetriesDoNotMultiplyTheVideosBanner()
	{
		NewGame();
		GoogleMobileAds.Api.MobileAds.offlineForTest = true;
		try
		{
			World.Log.Clear();
			World.Do("AdController ShowMovieAds");
			// Banner creations from the first show, taken while loads still fail, serve as the
			// baseline.
			int banners = Count("banner created");
			World.Do("wait 61");
			GoogleMobileAds.Api.MobileAds.offlineForTest = false;
			// One 61 s wait lets a retry fail offline, the second lets one succeed, so a rewarded
			// video is loaded before the second show.
			World.Do("wait 61");
			World.Log.Clear();
			World.Do("AdController ShowMovieAds");
			Assert.Contains(World.Log, l => l.Contains("rewarded video shown"));
			// The log was cleared before the second show, so its banner creations must equal the
			// first show's; retries must not add more.
			Assert.Equal(banners, Count("banner created"));
		}
		finally { GoogleMobileAds.Api.MobileAds.offlineForTest = false; }
	}

	// The review button opens the store page; leaving shows the interstitial in a release build.
	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void TheLastViewLeadsToTheClearScreenAndBackToTheTitle(bool debug)
	{
		// The same path runs as release and as debug; only the interstitial count differs.
		Build(debug);
		try
		{
			UIController ui = ClearTheGame();
			Assert.True(ui.m_ClearObj.activeSelf);
			Assert.False(ui.m_GameObj.activeSelf);
			// Opening a store page is only printed to the console, so it is captured with Printed
			// rather than read from the log.
			string opened = Printed(() => { World.Do("ClearButtonObj OnReviewButton"); World.Do("wait 0.3"); });
			Assert.Contains("[OpenURL] https://play.google.com/store/apps/details?id=", opened);
			World.Log.Clear();
			World.Do("ClearButtonObj OnGoTitleButton");
			World.Do("wait 1");
			Assert.True(ui.m_TitleUIObj.activeSelf);
			Assert.False(ui.m_ClearObj.activeSelf);
			// The interstitial on leaving is expected once in a release build and never in a debug
			// build.
			Assert.Equal(debug ? 0 : 1, Count("interstitial shown"));
			Assert.Empty(World.Errors());
		}
		finally { Build(false); }
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void TheReviewPromptComesAfter4sUnlessAButtonCameFirst(bool press)
	{
		ClearTheGame();
		// The 3.5 s and 0.6 s waits cross the 4 s mark; the optional title tap lands before it, so
		// the prompt prints only when nothing was pressed.
		string printed = Printed(() =>
		{
			World.Do("wait 3.5");
			if (press) World.Do("ClearButtonObj OnGoTitleButton");
			World.Do("wait 0.6");
		});
		Assert.Equal(!press, printed.Contains("[Review]"));
	}

	[Theory]
	[InlineData(0, "Escape Game : Opening day", " #milavo (image: shareImage)")]
	[InlineData(1, "脱出ゲーム 開店", " #milavo #脱出ゲーム (image: shareImage)")]
	public void ShareHandsTheLocalizedMessageAndImage(int language, string title, string end)
	{
		// Language 0 and 1 choose which title and hashtags the InlineData expects.
		ClearTheGame(language);
		World.Log.Clear();
		// A second tap during the button's punch shares nothing more.
		World.Do("ShareButton OnShareButton");
		// No frame passes between the two taps, so the second lands while the first one's punch is
		// running.
		World.Do("ShareButton OnShareButton");
		World.Do("wait 0.3");
		// Assert.Single fails on zero or two share lines, so the extra tap must have shared
		// nothing.
		string share = Assert.Single(World.Log, l => l.Contains("[Share]"));
		Assert.StartsWith("Log: [Share] Hello Share Intent: " + title, share);
		Assert.EndsWith(end, share);
	}

	[Theory]
	[InlineData("m_onKomorebi", "room3")]
	[InlineData("m_onSparkler", "room4")]
	[InlineData("m_onRobot", "laboratory")]
	[InlineData("m_onSnow", "snowglobe")]
	[InlineData("m_onBakers", "bakery")]
	public void EachOwnAdsBannerFlagOpensItsPage(string flag, string app)
	{
		World.Launch();
		MyAdsBannerButton banner = World.Get<MyAdsBannerButton>("TitleUI/MyAdsBannerButton");
		// Sets each public field to whether its name is the flag under test, leaving only that
		// flag on.
		foreach (var f in typeof(MyAdsBannerButton).GetFields()) f.SetValue(banner, f.Name == flag);
		string opened = Printed(() => World.Do("TitleUI/MyAdsBannerButton OnMyAdsBannerButton"));
		// Trim drops the trailing newline; the whole output must be exactly this one line.
		Assert.Equal("[OpenURL] https://play.google.com/store/apps/details?id=com.milavo.escapegame." + app, opened.Trim());
	}

	[Fact]
	public void TheDeveloperPageButtonAndTheDownloadedBanner()
	{
		World.Launch();
		// The developer button prints the page prefix once its 0.3 s wait has run.
		Assert.Contains(DevPage, Printed(() => { World.Do("BrarodexButton OnBrarodexButton"); World.Do("wait 0.3"); }));
		// The download failed at once: the banner shows and its tap opens the page.
		RawImage image = World.Get<RawImage>("TitleUI/BrarodexBannerButton");
		Assert.True(image.enabled);
		Assert.Contains(DevPage, Printed(() => World.Do("TitleUI/BrarodexBannerButton OnBrarodexBannerButton")));
		// While the download is pending the banner is hidden and a tap does nothing.
		image.enabled = false;
		Assert.Equal("", Printed(() => World.Do("TitleUI/BrarodexBannerButton OnBrarodexBannerButton")));
		Assert.Empty(World.Errors());
	}

	[Fact]
	public void DebugReadoutsAndTheButtonAreaToggle()
	{
		Build(true);
		try
		{
			NewGame();
			ApplicationController app = World.Get<ApplicationController>("ApplicationController");
			Assert.True(app.m_DebugObj.activeSelf);
			// Launch runs its frame at 1/60 s, and the readout formats the rate with f2 in the
			// current culture, so the expected text is built the same way.
			Assert.Equal(60f.ToString("f2"), app.m_DebugFPSText.text);
			Assert.Equal("100", app.m_DebugScreenText.text);
			// A view's tappable area loaded after the toggle is tinted; after the second tap it is not.
			World.Do("set Screen/Screen105/Area DebugColorForButton enabled true");
			// Turns the tint on, then loads view 105 so its area is created after the toggle.
			World.Do("DispButtonAreaButton OnDispButtonAreaButton");
			World.Do("PanelWall OnScreenButton 105");
			Assert.Contains("tinted buttons PanelWall/Screen105(Clone)/Area\n", World.Do("state"));
			// The second tap turns the tint off; going to 100 and back reloads 105, and the new
			// area has no tint.
			World.Do("DispButtonAreaButton OnDispButtonAreaButton");
			World.Do("PanelWall OnScreenButton 100");
			World.Do("PanelWall OnScreenButton 105");
			Assert.Contains("tinted buttons -\n", World.Do("state"));
		}
		finally { Build(false); }
		// A release build has no debug tools.
		NewGame();
		// NewGame relaunches after Build(false), so the debug object starts inactive and the
		// readout stays empty.
		Assert.False(World.Get<ApplicationController>("ApplicationController").m_DebugObj.activeSelf);
		Assert.Equal("", World.Get<ApplicationController>("ApplicationController").m_DebugFPSText.text);
	}

	[Fact]
	public void TheProgressSnapshotIsSavedAndLoadedBackToTheTitle()
	{
		Build(true);
		try
		{
			NewGame();
			// Item 2 is taken before the debug save; item 5 and event 58 come after it. Loading
			// the snapshot must drop both later changes and return to the title.
			World.Do("ItemController GetItem 2");
			World.Do("MenuButton OnMenuButton");
			World.Do("DebugSaveButton OnSaveButton");
			World.Do("ItemController GetItem 5");
			ApplicationController.SaveEventInfoProc(58);
			World.Do("DebugLoadButton OnLoadButton");
			World.Do("wait 0.3");
			Assert.True(World.Get<UIController>("UIController").m_TitleUIObj.activeSelf);
			// Slot 0 holds item 2, and 99 marks the five empty slots.
			Assert.Equal(new[] { 2, 99, 99, 99, 99, 99 }, ApplicationController.itemTBL);
			Assert.Equal(Const.ItemInfo.NO_ITEM, ApplicationController.itemInfo[5]);
			// All 70 event flags read '0' again, so event 58 from after the save is gone.
			Assert.Equal(new string('0', 70), PlayerPrefs.GetString(Const.PlayerPrefsKey.EventInfo));
			// The loaded slot is also written back to the saved settings.
			Assert.Equal(2, PlayerPrefs.GetInt(Const.PlayerPrefsKey.Item1));
			Assert.Empty(World.Errors());
		}
		finally { Build(false); }
	}

	[Fact]
	public void TheDebugTitleAndScreenshotModesBringTheirObjectsBackAfter5s()
	{
		Build(true);
		try
		{
			NewGame();
			UIController ui = World.Get<UIController>("UIController");
			GameObject debug = World.Get<ApplicationController>("ApplicationController").m_DebugObj;
			GameObject[] buttons = { ui.m_TitleButtonObj, ui.m_TitleMenuButtonObj, ui.m_MyAdsBannerButtonObj, ui.m_TitleBrarodexBannerButtonObj };
			World.Do("UIController DispDebugTitle");
			World.Do("wait 4.8");
			Assert.True(ui.m_TitleUIObj.activeSelf);
			Assert.False(ui.m_GameObj.activeSelf);
			// At 4.8 s title mode still hides these buttons and the debug object; 0.3 s later,
			// past 5 s, all are active again.
			Assert.DoesNotContain(buttons.Append(debug), g => g.activeSelf);
			World.Do("wait 0.3");
			Assert.All(buttons.Append(debug), g => Assert.True(g.activeSelf));

			World.Do("UIController DispDebugScreenShot");
			World.Do("wait 4.8");
			// Screenshot mode hides the debug object and takes the FPS text out of the hierarchy,
			// while the title buttons stay active.
			Assert.False(debug.activeSelf);
			Assert.False(World.Get<ApplicationController>("ApplicationController").m_DebugFPSText.gameObject.activeInHierarchy);
			Assert.All(buttons, g => Assert.True(g.activeSelf));
			World.Do("wait 0.3");
			Assert.True(debug.activeSelf);
			Assert.Empty(World.Errors());
		}
		finally { Build(false); }
	}
}
