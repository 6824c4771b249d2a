/*
 * Edits view prefabs loaded from Resources so that their move targets, events and camera settings
 * apply when the PanelWall controller builds a view. It then taps buttons and checks
 * ApplicationController's static screen numbers, whether the side and back button images are
 * shown, and the camera pose reported by "state". Each test launches before editing prefabs and
 * starts the game after, so even the first view is built from the edited prefab. Tap adds a 0.1 s
 * wait so a plain move has finished before the next check.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Moving between views: the PanelWall controller, the move buttons and the rules they rest on.
public class ViewTests
{
	// A view prefab as Resources hands it out; fields set here go into every copy.
	static ScreenController View(int n)
	{
		return ((GameObject)Resources.Load("Screen/Screen" + n)).GetComponent<ScreenController>();
	}

	static void NewGame()
	{
		World.Do("StartButton OnStartButton");
		World.Do("wait 4");
	}

	static void Tap(string line)
	{
		World.Do(line);
		World.Do("wait 0.1");
	}

	static PanelWallController Wall()
	{
		return World.Get<PanelWallController>("PanelWall");
	}

	static bool BackShown()
	{
		// Shown means the back button's Image component is enabled.
		return Wall().m_BackButtonObj.GetComponent<Image>().enabled;
	}

	static bool RightShown()
	{
		// The right button counts as shown when its child named Image has that component enabled.
		return Wall().m_RightButtonObj.transform.Find("Image").GetComponent<Image>().enabled;
	}

	[Fact]
	public void NewGameShowsView100AndTheButtonsMoveBetweenViews()
	{
		World.Launch();
		// Builds a small map: 100 goes left to 150 and right to 105, 150 goes left to 152, a door
		// in 150 leads to 151, and 151 goes back to the view shown before it.
		View(100).m_LeftScreenNo = 150;
		View(100).m_RightScreenNo = 105;
		View(105).m_BackScreenNo = 150;
		View(150).m_LeftScreenNo = 152;
		View(150).m_RightScreenNo = 105;
		// Scenes.Make adds a DoorButton child with an Image and a ScreenButton to the view 150
		// prefab.
		Scenes.Make(View(150).transform, "DoorButton", typeof(Image), typeof(ScreenButton)).GetComponent<ScreenButton>().m_ScreenNo = 151;
		View(151).m_OnBeforeBack = true;
		NewGame();

		Assert.Equal(100, ApplicationController.nowScreenNo);
		Assert.Contains("camera: (0.00, 1.40, 0.00) rotation (0.00, 165.00, 0.00) fov 90", World.Do("state"));
		Assert.True(Wall().m_LeftImage.enabled && RightShown() && !BackShown());
		World.Log.Clear();

		// Leaving a view hides the lock image it showed.
		UIController ui = World.Get<UIController>("UIController");
		ui.m_LockImageObj.SetActive(true);
		Tap("RightButton OnRightButton");
		Assert.Equal(105, ApplicationController.nowScreenNo);
		Assert.Equal(100, ApplicationController.beforeScreenNo);
		Assert.False(ui.m_LockImageObj.activeSelf);
		// Only the new view's instance remains under the wall after the move.
		Assert.Equal(new[] { "Screen105(Clone)" }, Wall().transform.Cast<Transform>().Select(t => t.name));
		Assert.Contains("camera: (2.40, 1.40, -3.00) rotation (65.00, 140.00, 0.00) fov 90", World.Do("state"));
		// View 105 has only a back target set, so left and right are hidden and back is shown.
		Assert.True(!Wall().m_LeftImage.enabled && !RightShown() && BackShown());

		// Back from 105 leads to 150; the door there goes to 151, and back from 151 returns to 150
		// through m_OnBeforeBack.
		Tap("BackButton OnBackButton");
		Tap("DoorButton OnScreenButton");
		Assert.Equal(151, ApplicationController.nowScreenNo);
		Tap("BackButton OnBackButton");
		Assert.Equal(150, ApplicationController.nowScreenNo);
		Tap("PanelWall LeftButtonProc");
		Assert.Equal(152, ApplicationController.nowScreenNo);
		Assert.Contains("camera: (1.90, 1.85, -0.63) rotation (0.00, 90.00, 0.00) fov 90", World.Do("state"));
		Assert.Empty(World.Errors());
	}

	[Fact]
	public void TheViewsEventIsSavedOnTheFirstVisitOnly()
	{
		World.Launch();
		View(100).m_RightScreenNo = 105;
		View(105).m_BackScreenNo = 100;
		View(105).m_OnSaveEvent = true;
		View(105).m_SaveEventNo = 58;
		NewGame();

		Tap("RightButton OnRightButton");
		// Index 58 of the saved event string becomes '1' on the first visit.
		Assert.Equal('1', PlayerPrefs.GetString(Const.PlayerPrefsKey.EventInfo)[58]);
		// With the key deleted, any save on the second visit would recreate it, so HasKey
		// returning false shows none happened.
		PlayerPrefs.DeleteKey(Const.PlayerPrefsKey.EventInfo);
		Tap("BackButton OnBackButton");
		Tap("RightButton OnRightButton");
		Assert.False(PlayerPrefs.HasKey(Const.PlayerPrefsKey.EventInfo));
	}

	[Theory]
	[InlineData(false, false, 151)]
	[InlineData(false, true, 105)]
	// The event's redirect is checked first and wins.
	[InlineData(true, true, 152)]
	public void AViewButtonIsRedirectedByEventThenByItem(bool eventOn, bool itemSelected, int expected)
	{
		World.Launch();
		NewGame();
		// The door has no parent view and carries both redirects.
		ScreenButton door = Scenes.Make(null, "DoorButton", typeof(Image), typeof(ScreenButton)).GetComponent<ScreenButton>();
		door.m_ScreenNo = 151;
		door.m_OnChangeScreenForEvent = true;
		door.m_ChangeScreenEventNo = 58;
		door.m_ChangeScreenNo = 152;
		door.m_OnChangeScreenForItem = true;
		door.m_ItemNo = Const.Item.SCRATCH_CARD;
		door.m_UseItemScreenNo = 105;
		// With neither condition the door goes to 151, with the scratch card selected to 105, and
		// with both the event's 152 wins.
		if (eventOn) ApplicationController.eventInfo[58] = Const.EventInfo.ON;
		if (itemSelected) ApplicationController.itemInfo[Const.Item.SCRATCH_CARD] = Const.ItemInfo.SELECT_ITEM;

		Tap("DoorButton OnScreenButton");
		Assert.Equal(expected, ApplicationController.nowScreenNo);
	}

	[Theory]
	[InlineData(false, 150, 100)]
	[InlineData(true, 150, 150)]
	// Once the event is on and it has no view to go back to, back is hidden and leads nowhere.
	[InlineData(true, 0, 152)]
	public void BackWithAnEventLeadsByTheEvent(bool eventOn, int eventBackNo, int expected)
	{
		World.Launch();
		ScreenController view = View(152);
		view.m_BackScreenNo = 100;
		view.m_OnEventBack = true;
		view.m_EventNo = 58;
		view.m_EventBackScreenNo = eventBackNo;
		NewGame();
		if (eventOn) ApplicationController.eventInfo[58] = Const.EventInfo.ON;

		Tap("PanelWall OnScreenButton 152");
		// Back is shown in every case except the one where it leads nowhere, marked by an expected
		// 152.
		Assert.Equal(expected != 152, BackShown());
		World.Do("BackButton OnBackButton");
		World.Do("wait 0.1");
		Assert.Equal(expected, ApplicationController.nowScreenNo);
	}

	[Fact]
	public void BackReturnsToTheViewShownBefore()
	{
		World.Launch();
		View(151).m_OnBeforeBack = true;
		NewGame();

		// Back from 151 goes to whatever was shown before it: 100 the first time, 105 the second.
		Tap("PanelWall OnScreenButton 151");
		Tap("BackButton OnBackButton");
		Assert.Equal(100, ApplicationController.nowScreenNo);
		Tap("PanelWall OnScreenButton 105");
		Tap("PanelWall OnScreenButton 151");
		Tap("BackButton OnBackButton");
		Assert.Equal(105, ApplicationController.nowScreenNo);
	}

	[Fact]
	public void MovesAreLockedWhileTheCameraTweens()
	{
		World.Launch();
		View(100).m_RightScreenNo = 105;
		View(100).m_OnMoveCamera = true;
		// Arriving at 100 from 105 skips the tween.
		View(100).m_IgnoreMoveCameraScreen = new[] { 105 };
		View(105).m_BackScreenNo = 100;
		View(105).m_OnMoveCamera = true;
		NewGame();

		// At 0.4 s the tween is still running: moves are locked, back is hidden and the camera is
		// not yet at 105's pose. By 0.9 s it has ended.
		World.Do("RightButton OnRightButton");
		World.Do("wait 0.4");
		Assert.True(ApplicationController.onMoveLock);
		Assert.False(BackShown());
		Assert.DoesNotContain("camera: (2.40, 1.40, -3.00)", World.Do("state"));
		World.Do("wait 0.5");
		Assert.False(ApplicationController.onMoveLock);
		Assert.True(BackShown());
		Assert.Contains("camera: (2.40, 1.40, -3.00) rotation (65.00, 140.00, 0.00) fov 90", World.Do("state"));

		// Coming from a view in the ignore list, the camera is placed at once and nothing locks.
		World.Do("BackButton OnBackButton");
		World.Do("wait 0.05");
		Assert.False(ApplicationController.onMoveLock);
		Assert.True(RightShown());
		Assert.Contains("camera: (0.00, 1.40, 0.00) rotation (0.00, 165.00, 0.00) fov 90", World.Do("state"));

		// A longer move shows the buttons at 0.8 s; leaving then still frees the lock.
		View(105).m_MoveCameraTime = 1.5f;
		World.Do("RightButton OnRightButton");
		World.Do("wait 0.9");
		// Leaves at 0.9 s, after the buttons appear at 0.8 s but before the 1.5 s tween ends; the
		// lock must still be released.
		World.Do("BackButton OnBackButton");
		World.Do("wait 0.05");
		Assert.False(ApplicationController.onMoveLock);
	}

	[Fact]
	public void TheHintHidesTheViewAndTheTitleClearsIt()
	{
		World.Launch();
		NewGame();
		GameObject view = Wall().transform.GetChild(0).gameObject;

		// The hint hides the view instance but leaves the wall in place.
		World.Do("UIController DispHintBoard");
		Assert.False(view.activeSelf);
		Assert.NotNull(GameObject.FindWithTag("PanelWall"));
		World.Do("wait 0.1");
		World.Do("HintCloseButton OnHintCloseButton");
		World.Do("wait 0.2");
		Assert.True(view.activeSelf);

		World.Do("UIController DispTitle");
		// Going back to the title removes the view instance from under the wall at once.
		Assert.Equal(0, Wall().transform.childCount);
	}
}
