/*
 * Launches the game and checks the title state, the saved settings applied at startup, the
 * scene-editor fields set through "set", and the how-to-play board. Settings go into a fresh saved
 * file and the game is relaunched with keepSave, so startup reads them. Results come from
 * component fields, the audio mixer, tags, the log and the text of the "state" command.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// The start's scene: launch to the title, and the how-to-play board.
public class StartTests
{
	[Fact]
	public void LaunchShowsTheTitleWithSavedSettings()
	{
		// Fresh makes a new file; the keepSave launch below reuses it instead of making another.
		World.Fresh();
		PlayerPrefs.SetInt(Const.PlayerPrefsKey.SoundOn, Const.Sound.SOUND_OFF);
		PlayerPrefs.SetFloat(Const.PlayerPrefsKey.MusicVolume, 0.5f);
		PlayerPrefs.SetInt(Const.PlayerPrefsKey.Language, Const.Language.JAPANESE);
		PlayerPrefs.Save();
		World.Launch(keepSave: true);

		UIController ui = World.Get<UIController>("UIController");
		Assert.True(ui.m_TitleUIObj.activeSelf);
		Assert.False(ui.m_GameObj.activeSelf);
		Assert.False(ui.m_ClearObj.activeSelf);
		Assert.Equal(AutoLocalization.AvailableLanguage.Japanese, AutoLocalization.LocalizationData.Entity.language);
		float v;
		var mixer = World.Get<AudioMixerController>("AudioMixerController").m_MasterMixer;
		// Sound off drives masterVol to -80, and music volume 0.5 ends up as -40 on MusicVolume.
		Assert.True(mixer.GetFloat("masterVol", out v) && v == -80f);
		Assert.True(mixer.GetFloat("MusicVolume", out v) && v == -40f);
		Assert.Equal(2, GameObject.FindGameObjectsWithTag("EFFtitle").Length);
		Assert.Contains(World.Log, l => l.Contains("banner loaded"));
		// The room waits behind the title until a game starts.
		Assert.Null(GameObject.FindWithTag("RoomController"));
		// The state output shows the room scene still loading, which is why no object is tagged
		// RoomController yet.
		Assert.Contains("room scene: loading", World.Do("state"));
		Assert.Empty(World.Errors());
	}

	[Fact]
	public void SetPlaysTheEditorsPartForAViewsEventPickUpAndRedirect()
	{
		World.Launch();
		World.Do("StartButton OnStartButton");
		World.Do("wait 4");
		// The README's example, and a view button that its event then redirects.
		World.Do("set Screen/Screen110 ScreenController m_OnSaveEvent true");
		World.Do("set Screen/Screen110 ScreenController m_SaveEventNo 1");
		World.Do("set Screen/Screen110/RodButton GetItemButton m_ItemNo 13");
		World.Do("set Screen/Screen110/ToDesk ScreenButton m_ScreenNo 111");
		World.Do("set Screen/Screen110/ToDesk ScreenButton m_OnChangeScreenForEvent true");
		World.Do("set Screen/Screen110/ToDesk ScreenButton m_ChangeScreenEventNo 1");
		World.Do("set Screen/Screen110/ToDesk ScreenButton m_ChangeScreenNo 115");
		World.Do("PanelWall OnScreenButton 110");
		World.Do("wait 1");
		World.Do("Screen110(Clone)/RodButton OnGetItemButton");
		string state = World.Do("state");
		// Item 13 fills the first slot; 99 marks the rest as empty.
		Assert.Contains("slots: 13 99 99 99 99 99\n", state);
		Assert.Contains("events on: 1\n", state);

		// Showing view 110 already set event 1, so ToDesk redirects to 115 instead of 111.
		World.Do("Screen110(Clone)/ToDesk OnScreenButton");
		Assert.Equal(115, ApplicationController.nowScreenNo);
		Assert.Empty(World.Errors());
	}

	[Fact]
	public void HowToPlayPagesWrapBothWaysAndClose()
	{
		World.Launch();
		World.Do("HowToPlayButton OnHowToPlayButton");
		World.Do("wait 0.3");
		HowToPlayBoard board = Object.FindObjectOfType<HowToPlayBoard>();
		GameObject[] pages = { board.m_Page1Obj, board.m_Page2Obj, board.m_Page3Obj, board.m_Page4Obj, board.m_Page5Obj };
		Assert.Equal(new[] { true, false, false, false, false }, pages.Select(p => p.activeSelf));

		// Left from page 1 wraps to page 5; two rights then go 5 to 1 to 2.
		World.Do("HowToPlayBoard(Clone) OnLeftButton");
		World.Do("wait 0.2");
		Assert.True(pages[4].activeSelf);
		Assert.False(pages[0].activeSelf);
		World.Do("HowToPlayBoard(Clone) OnRightButton");
		World.Do("wait 0.2");
		World.Do("HowToPlayBoard(Clone) OnRightButton");
		World.Do("wait 0.2");
		Assert.Equal(new[] { false, true, false, false, false }, pages.Select(p => p.activeSelf));

		World.Do("HowToPlayBoard(Clone) OnCloseButton");
		World.Do("wait 0.3");
		// Closing destroys the board rather than only hiding it.
		Assert.Null(Object.FindObjectOfType<HowToPlayBoard>());
	}
}
