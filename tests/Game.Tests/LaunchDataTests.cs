/*
 * Builds a bare ApplicationController and calls its handlers by name: DataLoadProc reads the saved
 * settings and DeleteDataProc wipes the progress. The tests then check the static fields and
 * PlayerPrefs. GetAspect's ratio checks run against screen sizes the tests set. The assembly
 * attribute runs the tests of every class one after another, since they share static fields,
 * PlayerPrefs and the scene.
 */
using System;
using System.Globalization;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The launch's reading of saved data, through ApplicationController's own handlers.
public class LaunchDataTests
{
	/// <summary>
	/// With keepPrefs set, the prefs saved by the earlier controller are kept, so a second launch
	/// reads back what the first wrote. Otherwise World.Fresh is called first. setVersionNo 5 is
	/// the version that the load compares with the saved one.
	/// </summary>
	static ApplicationController NewController(bool keepPrefs = false)
	{
		if (keepPrefs) Engine.Reset(); else World.Fresh();
		ApplicationController app = null;
		Engine.Build(() =>
		{
			GameObject go = new GameObject("ApplicationController");
			app = go.AddComponent<ApplicationController>();
			app.m_FadeImage = new GameObject("Fade").AddComponent<Image>();
			app.setVersionNo = 5;
		});
		return app;
	}

	[Fact]
	public void DefaultsWhenNothingIsSaved()
	{
		ApplicationController app = NewController();
		CultureInfo system = CultureInfo.CurrentUICulture;
		CultureInfo.CurrentUICulture = new CultureInfo("ja-JP");
		// SendMessage calls DataLoadProc by name on the controller's GameObject.
		app.SendMessage("DataLoadProc");
		Assert.Equal(5, ApplicationController.versionNo);
		Assert.Equal(Const.Sound.SOUND_ON, ApplicationController.soundOn);
		Assert.Equal(1.0f, ApplicationController.musicVolume);
		Assert.Equal(Const.SaveGame.DATA_NASHI, ApplicationController.saveGameOn);
		Assert.All(ApplicationController.eventInfo, e => Assert.Equal(Const.EventInfo.OFF, e));
		Assert.All(ApplicationController.itemTBL, i => Assert.Equal(99, i));
		// The language follows the system and is not saved.
		Assert.Equal(Const.Language.JAPANESE, ApplicationController.language);
		Assert.False(PlayerPrefs.HasKey(Const.PlayerPrefsKey.Language));
		// A second load under French switches the language, so the system culture is read on every
		// load when no language is saved.
		CultureInfo.CurrentUICulture = new CultureInfo("fr-FR");
		app.SendMessage("DataLoadProc");
		Assert.Equal(Const.Language.FRENCH, ApplicationController.language);
		// The culture is put back for the tests after this one.
		CultureInfo.CurrentUICulture = system;
	}

	[Fact]
	public void VersionIsOnlyEverRaised()
	{
		ApplicationController app = NewController();
		// A saved 3 is below the controller's 5 and is raised to 5.
		PlayerPrefs.SetInt(Const.PlayerPrefsKey.VersionNo, 3);
		app.SendMessage("DataLoadProc");
		Assert.Equal(5, PlayerPrefs.GetInt(Const.PlayerPrefsKey.VersionNo));
		// A saved 6 is above 5 and is kept.
		PlayerPrefs.SetInt(Const.PlayerPrefsKey.VersionNo, 6);
		app.SendMessage("DataLoadProc");
		Assert.Equal(6, ApplicationController.versionNo);
	}

	[Fact]
	public void EventsAndSlotsRoundTripThroughTheSaveFile()
	{
		ApplicationController app = NewController();
		app.SendMessage("DataLoadProc");
		// Event 3 is saved alone, then 10 and 69 in one call. The saved string has one character
		// per event, 70 in all.
		ApplicationController.SaveEventInfoProc(3);
		ApplicationController.SaveEventInfoProc(10, 69);
		string saved = PlayerPrefs.GetString(Const.PlayerPrefsKey.EventInfo);
		Assert.Equal(70, saved.Length);
		PlayerPrefs.SetInt(Const.PlayerPrefsKey.Item2, 7);
		PlayerPrefs.Save();

		// A new launch reads the file back.
		Array.Clear(ApplicationController.eventInfo);
		app = NewController(keepPrefs: true);
		app.SendMessage("DataLoadProc");
		Assert.Equal(Const.EventInfo.ON, ApplicationController.eventInfo[3]);
		Assert.Equal(Const.EventInfo.ON, ApplicationController.eventInfo[69]);
		Assert.Equal(Const.EventInfo.OFF, ApplicationController.eventInfo[4]);
		// Only Item2 was set, so slot 1 reads 7 and the other slots read 99.
		Assert.Equal(new[] { 99, 7, 99, 99, 99, 99 }, ApplicationController.itemTBL);
	}

	[Fact]
	public void DeleteDataKeepsVersionSoundAndLanguage()
	{
		ApplicationController app = NewController();
		PlayerPrefs.SetInt(Const.PlayerPrefsKey.SoundOn, Const.Sound.SOUND_OFF);
		PlayerPrefs.SetInt(Const.PlayerPrefsKey.Language, Const.Language.KOREAN);
		PlayerPrefs.SetInt(Const.PlayerPrefsKey.SaveGameOn, Const.SaveGame.DATA_ARI);
		PlayerPrefs.SetInt(Const.PlayerPrefsKey.Item1, 4);
		app.SendMessage("DataLoadProc");
		ApplicationController.SaveEventInfoProc(1);
		// The progress keys and the arrays are cleared, while the version, sound and language keys
		// stay.
		app.SendMessage("DeleteDataProc");
		Assert.True(PlayerPrefs.HasKey(Const.PlayerPrefsKey.VersionNo));
		Assert.Equal(Const.Sound.SOUND_OFF, PlayerPrefs.GetInt(Const.PlayerPrefsKey.SoundOn));
		Assert.Equal(Const.Language.KOREAN, PlayerPrefs.GetInt(Const.PlayerPrefsKey.Language));
		Assert.False(PlayerPrefs.HasKey(Const.PlayerPrefsKey.SaveGameOn));
		Assert.False(PlayerPrefs.HasKey(Const.PlayerPrefsKey.EventInfo));
		Assert.False(PlayerPrefs.HasKey(Const.PlayerPrefsKey.Item1));
		Assert.Equal(Const.EventInfo.OFF, ApplicationController.eventInfo[1]);
		Assert.Equal(99, ApplicationController.itemTBL[0]);
	}

	[Theory]
	[InlineData(1536, 2048, true, false)]
	[InlineData(1080, 1920, false, false)]
	[InlineData(1080, 2340, false, true)]
	public void AspectChecks(int width, int height, bool is34, bool is919)
	{
		// Only 1536x2048, a 3:4 ratio (0.75), passes CheckAspect34. Only 1080x2340 passes
		// CheckAspect919, and 1080x1920 passes neither check.
		Screen.SetResolution(width, height, true);
		GetAspect aspect = new GetAspect();
		Assert.Equal(is34, aspect.CheckAspect34());
		Assert.Equal(is919, aspect.CheckAspect919());
		// Sets the resolution back to 1080x1920 for the tests after this one.
		Screen.SetResolution(1080, 1920, true);
	}
}
