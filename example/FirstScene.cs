/*
 * Builds the first scene, the builder Launch registers as "first": the tagged root controllers, an
 * effect pool, then the UI and its board prefabs through BuildUI. The joining steps read fields
 * BuildUI sets (the item bar, the lock image), so BuildUI must run before them. The final pass
 * fills every scene root once all components are in place. The tags set here are what Program's
 * lookups and State use to find these objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using PathologicalGames;
using GameData;
using AutoLocalization;

// The first scene: the controllers found by tag, the title, play and clear UI, the board prefabs
// and the "Effect" pool. Objects found by tag stay outside the parts the UI hides.
public static partial class Scenes
{
	/// <summary>
	/// Each row is a prefab name and the tag given to it. Each row becomes a ParticleSystem prefab
	/// in the "Effect" pool, and several rows share a tag.
	/// </summary>
	static readonly string[][] Effects =
	{
		new[] { "EFF_title_Firefly", "EFFtitle" }, new[] { "Eff_ShootingStar", "EFFtitle" },
		new[] { "EFF_RainStorm", "EFFRainStorm" }, new[] { "Heya_Candle_Flame", "HeyaCandle" },
		new[] { "Toro_Candle_Flame", "ToroCandle" }, new[] { "Firefly_Box_Idle_5_Gold", "EFFBoxFirefly" },
		new[] { "EffFireflyAreaStartGold", "EFFAreaFirefly" }, new[] { "EffFireflySpotAreaGold", "EFFAreaFirefly" },
		new[] { "EffFireflyIeAreaGold", "EFFAreaFirefly" }, new[] { "EffFireflyIshidanAreaGold", "EFFAreaFirefly" },
		new[] { "EFF_torii", "Untagged" }, new[] { "EFF_aburaage", "Untagged" },
		new[] { "ShinyStarEffect", "EFFStar" }, new[] { "ShinyStarEffectKawazoko", "EFFStarKawa" },
	};

	static void BuildFirst()
	{
		// Tagged so FindWithTag finds it; State and the debug readout both look it up this way.
		ApplicationController app = Add<ApplicationController>(null, "ApplicationController", "ApplicationController");
		app.setVersionNo = 1;
		// The debug tools, shown in debug builds: the frame-rate and view readouts, the button-area toggle.
		app.m_DebugFPSText = Make(app.transform, "m_DebugObj/DebugFPSText", typeof(Text)).GetComponent<Text>();
		// Fill names a placeholder for an empty GameObject field after the field, so an empty
		// m_DebugObj would resolve to this same child, which holds both readouts and the toggle.
		app.m_DebugScreenText = Make(app.transform, "m_DebugObj/DebugScreenText", typeof(Text)).GetComponent<Text>();
		Make(app.transform, "m_DebugObj/DispButtonAreaButton", typeof(DispButtonAreaButton));

		// The MainCamera tag is what Camera.main, read by State, looks for.
		Add<Camera>(null, "Main Camera", "MainCamera");
		Add<AudioMixerController>(null, "AudioMixerController", "AudioMixerController");
		// All five ad components share one object; Make adds each type only if it is missing.
		GameObject ads = Make(null, "AdController", typeof(AdController), typeof(AdmobBanner), typeof(AdmobInterstitial), typeof(AdmobRewardedVideo), typeof(AdgeneBanner));
		ads.tag = "AdController";
		Add<GameplayController>(null, "GameController", "GameController");
		GameObject panelWall = Make(null, "PanelWall");
		panelWall.tag = "PanelWall";
		GameObject items = Make(null, "ItemController");
		items.tag = "ItemController";
		// JoinItems later finds this path and hides it, so it has to exist before that call.
		Make(items.transform, "ItemBGCanvas/boenkyoCircleImage");
		Add<ReviewManager>(null, "ReviewManager");

		SpawnPool pool = Add<SpawnPool>(null, "EffectPool");
		// Program reads the pool back through PoolManager.Pools["Effect"], so the name must match.
		pool.poolName = "Effect";
		foreach (string[] e in Effects)
		{
			GameObject fx = Prefab(e[0], typeof(ParticleSystem));
			fx.tag = e[1];
			pool.prefabList.Add(fx.transform);
		}
		// Runs after the loop, which is what creates the rain prefab this child is added to.
		Make(pool.prefabList.Find(t => t.name == "EFF_RainStorm"), "CFXM4 Drop Splash", typeof(ParticleSystem));

		UIController ui = BuildUI();
		JoinPanelWall(panelWall, ui);
		JoinItems(items, ui);
		JoinBoards(ui);
		// Covers the scene objects made above, including the LockImage that JoinBoards adds; the
		// board prefabs were filled where they were built.
		foreach (GameObject root in Engine.Roots()) Fill(root);
	}

	/// <summary>
	/// Makes the UIController with three top-level sections (title, play, clear), the board
	/// canvases and the help, hint, answer and zoom board prefabs, wiring each into a UIController
	/// field.
	/// </summary>
	static UIController BuildUI()
	{
		UIController ui = Add<UIController>(null, "UIController", "UIController");
		Transform t = ui.transform;

		// Title
		ui.m_TitleUIObj = Make(t, "TitleUI");
		Transform title = ui.m_TitleUIObj.transform;
		ui.m_TitleObj = Make(title, "TitleObj");
		// Passing RectTransform only makes the object with a RectTransform when it is created;
		// Make never adds it as a component.
		Make(title, "TitleObj/Image", typeof(RectTransform));
		Label(title, "TitleObj/Text", LocalizedTextKey.EscapeGame);
		ui.m_ARTitleObj = Make(title, "ARTitleObj");
		Make(title, "ARTitleObj/Image", typeof(RectTransform));
		ui.m_TitleButtonObj = Make(title, "TitleButtonObj");
		Make(title, "TitleButtonObj/StartButton", typeof(StartButton));
		Make(title, "TitleButtonObj/LoadGameButton", typeof(LoadGameButton));
		// Label reuses the button made above and adds the Text and LocalizedText under it.
		Label(title, "TitleButtonObj/StartButton/Text", LocalizedTextKey.BtnPlayStart);
		Label(title, "TitleButtonObj/LoadGameButton/Text", LocalizedTextKey.BtnLoadGame);
		ui.m_TitleMenuButtonObj = Make(title, "TitleMenuButtonObj");
		Make(title, "TitleMenuButtonObj/HowToPlayButton", typeof(HowToPlayButton));
		Label(title, "TitleMenuButtonObj/HowToPlayButton/Text", LocalizedTextKey.BtnHowToPlay);
		Make(title, "TitleMenuButtonObj/LanguageButton", typeof(LanguageButton));
		Make(title, "TitleMenuButtonObj/BrarodexButton", typeof(BrarodexButton));
		ui.m_MyAdsBannerButtonObj = Make(title, "MyAdsBannerButton", typeof(MyAdsBannerButton));
		// The clear screen's banner sets m_onSnow instead.
		ui.m_MyAdsBannerButtonObj.GetComponent<MyAdsBannerButton>().m_onBakers = true;
		ui.m_TitleBrarodexBannerButtonObj = Make(title, "BrarodexBannerButton", typeof(RawImage), typeof(BrarodexBannerButton));

		// Play
		ui.m_GameObj = Make(t, "Game");
		Transform game = ui.m_GameObj.transform;
		ui.m_GameButtonGroupObj = Make(game, "GameButtonGroup");
		ui.m_MenuObj = Make(game, "GameButtonGroup/Menu");
		ui.m_MenuButtonObj = Make(game, "GameButtonGroup/Menu/MenuButton", typeof(MenuButton));
		ui.m_MusicButtonObj = Make(game, "GameButtonGroup/Menu/MenuMusicButton", typeof(MenuMusicButton));
		ui.m_MusicButtonObj.tag = "MenuMusicButton";
		ui.m_HintButtonObj = Make(game, "GameButtonGroup/Menu/HintButton", typeof(HintButton));
		ui.m_MoveButtonObj = Make(game, "MoveButton");
		ui.m_ItemObj = Make(game, "Item");
		// Empty holders: JoinItems builds the slots under m_ItemObj, and JoinBoards adds LockImage
		// to m_LockImageObj.
		ui.m_LockImageObj = Make(game, "LockImage");

		// Clear
		ui.m_ClearObj = Make(t, "Clear", typeof(ClearObj));
		Transform clear = ui.m_ClearObj.transform;
		Make(clear, "CongratsImage", typeof(RectTransform));
		Label(clear, "CongratsImage/Text", LocalizedTextKey.Congrats);
		Label(clear, "EscapeSuccessText", LocalizedTextKey.EscapeSuccess);
		ui.m_ClearButtonObj = Make(clear, "ClearButtonObj", typeof(ClearButtonObj));
		// The title image is handed to ClearButtonObj before any fill, so Fill leaves that field
		// as set.
		ui.m_ClearButtonObj.GetComponent<ClearButtonObj>().m_TitleImageObj = Make(clear, "ClearButtonObj/TitleImage");
		Label(clear, "ClearButtonObj/TitleImage/Text", LocalizedTextKey.Title);
		ui.m_ClearMyAdsBannerButtonObj = Make(clear, "MyAdsBannerButton", typeof(MyAdsBannerButton));
		ui.m_ClearMyAdsBannerButtonObj.GetComponent<MyAdsBannerButton>().m_onSnow = true;
		ui.m_BrarodexBannerButtonObj = Make(clear, "BrarodexBannerButton", typeof(RawImage), typeof(BrarodexBannerButton));
		Make(clear, "ShareButton", typeof(ShareButton));

		ui.m_PanelWallCanvasObj = Make(t, "PanelWallCanvas");
		// State lists the active children of these two canvases as the boards on show.
		ui.canvasParent = Make(t, "Canvas", typeof(RectTransform)).GetComponent<RectTransform>();
		ui.itemCanvasParent = Make(t, "ItemCanvas", typeof(RectTransform)).GetComponent<RectTransform>();

		// Boards
		GameObject howTo = Prefab("HowToPlayBoard", typeof(HowToPlayBoard));
		HowToPlayBoard board = howTo.GetComponent<HowToPlayBoard>();
		board.m_Page1Obj = Make(howTo.transform, "Page1", typeof(HowToPlayPage1));
		board.m_Page2Obj = Make(howTo.transform, "Page2", typeof(HowToPlayPage2));
		board.m_Page3Obj = Make(howTo.transform, "Page3", typeof(HowToPlayPage3));
		board.m_Page4Obj = Make(howTo.transform, "Page4", typeof(HowToPlayPage4));
		board.m_Page5Obj = Make(howTo.transform, "Page5", typeof(HowToPlayPage5));
		// Each page's title and tip sit under its localized object.
		GameObject[] pages = { board.m_Page1Obj, board.m_Page2Obj, board.m_Page3Obj, board.m_Page4Obj, board.m_Page5Obj };
		for (int i = 0; i < pages.Length; i++)
		{
			HowToPlayPage page = pages[i].GetComponent<HowToPlayPage>();
			page.m_LocalizeObj = Make(page.transform, "LocalizeObj");
			// Keys step by two per page: Page3 (i = 2) gets HelpTitle1 + 4 and HelpTips1 + 4, so
			// each page's title and tip keys must sit in that order.
			Label(page.m_LocalizeObj.transform, "Title", LocalizedTextKey.HelpTitle1 + 2 * i);
			Label(page.m_LocalizeObj.transform, "Tips", LocalizedTextKey.HelpTips1 + 2 * i);
		}
		// Page 1 shows first; the others wait hidden.
		foreach (GameObject page in pages.Skip(1)) page.SetActive(false);
		ui.m_HowToPlayBoardPrefab = howTo;
		ui.m_HintBoardPrefab = Prefab("HintBoard", typeof(HintBoard));
		ui.m_HintBoardPrefab.tag = "HintBoard";
		ui.m_AnswerBoardPrefab = Prefab("AnswerBoard", typeof(AnswerBoard));
		ui.m_AnswerBoardPrefab.tag = "AnswerBoard";
		ui.m_ZoomItemBoardPrefab = Prefab("ZoomItemBoard", typeof(ZoomItemBoard));
		ui.m_ZoomItemBoardPrefab.tag = "ZoomItemBoard";
		ui.m_ZoomMemoBoardPrefab = Prefab("ZoomMemoBoard", typeof(ZoomMemoBoard));
		// The memo board shares the ZoomItemBoard tag, so a lookup by that tag may return either
		// board.
		ui.m_ZoomMemoBoardPrefab.tag = "ZoomItemBoard";
		// Filled after all the Make calls, so the pages and their labels exist before Fill runs.
		foreach (GameObject prefab in new[] { howTo, ui.m_HintBoardPrefab, ui.m_AnswerBoardPrefab, ui.m_ZoomItemBoardPrefab, ui.m_ZoomMemoBoardPrefab })
			Fill(prefab);
		return ui;
	}
}
