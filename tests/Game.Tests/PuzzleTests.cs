using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

// Puzzles and room mechanisms: a right answer saves its event, opens the lock and moves on; a
// wrong one plays the lock sound and saves nothing.
public class PuzzleTests
{
	static void NewGame(params int[] events)
	{
		World.Launch();
		foreach (int e in events) ApplicationController.eventInfo[e] = Const.EventInfo.ON;
		World.Do("StartButton OnStartButton");
		World.Do("wait 4");
		World.Printed();
	}

	// Taps in a row: "OnButton1*4 OnOKButton" is four taps on OnButton1, then one on OK.
	static void Tap(string target, string taps)
	{
		foreach (string tap in taps.Split(' '))
		{
			string[] t = tap.Split('*');
			for (int i = t.Length > 1 ? int.Parse(t[1]) : 1; i > 0; i--) World.Do(target + " " + t[0]);
		}
	}

	// What the start printed (the sounds played) since the last call.
	static string Sounds()
	{
		return World.Printed();
	}

	static bool Saved(int e)
	{
		return PlayerPrefs.GetString(Const.PlayerPrefsKey.EventInfo, "").ElementAtOrDefault(e) == '1';
	}

	static Transform Room(string path)
	{
		return World.Get<RoomController>("RoomController").transform.Find(path);
	}

	[Theory]
	// The view, the events it waits for, its code, a wrong try after it, the right one, the event
	// saved and the view it leads to.
	[InlineData(110, new[] { 52 }, "OnButtonHiraki1 OnButtonHiraki6 OnButtonHiraki7 OnButtonHiraki3 OnButtonHiraki8 OnButtonHiraki5",
		"OnButtonHiraki1 OnButtonHiraki5", "OnButtonHiraki1 OnButtonHiraki6 OnButtonHiraki7 OnButtonHiraki3 OnButtonHiraki8 OnButtonHiraki5 OnButtonHiraki5", 53, 121)]
	[InlineData(125, new[] { 3 }, "OnButton1*4 OnButton2*3 OnButton3*2 OnOKButton", "OnButton1 OnOKButton", "OnButton1*9 OnOKButton", 4, 126)]
	[InlineData(415, new[] { 22, 23 }, "OnButton1*8 OnButton2*9 OnButton3*2 OnButton4*4 OnOKButton", "OnButton1 OnOKButton", "OnButton1*9 OnOKButton", 24, 417)]
	[InlineData(425, new[] { 45 }, "OnUpButton1 OnDownButton2*14 OnDownButton3 OnOKButton", "OnUpButton1 OnOKButton", "OnDownButton1 OnOKButton", 46, 427)]
	[InlineData(115, new[] { 28 }, "OnButton1 OnButton2*3 OnButton3*2 OnOKButton", "OnButton1 OnOKButton", "OnButton1*3 OnOKButton", 29, 116)]
	[InlineData(130, new[] { 5 }, "OnLeftButton OnUpButton OnRightButton OnLeftButton OnLeftButton OnRightButton OnOKButton",
		"OnUpButton OnOKButton", "OnLeftButton OnUpButton OnRightButton OnLeftButton OnLeftButton OnRightButton OnOKButton", 6, 131)]
	public void ALockOpensOnItsCodeOnceItsCluesAreFound(int view, int[] clues, string code, string wrong, string right, int saves, int next)
	{
		NewGame();
		World.Do("PanelWall OnScreenButton " + view);
		World.Do("wait 1");
		string target = "Screen" + view + "(Clone)";
		// The code is refused before its clues are found, and a wrong one after.
		Tap(target, code);
		foreach (int e in clues) ApplicationController.eventInfo[e] = Const.EventInfo.ON;
		Tap(target, wrong);
		string sounds = Sounds();
		Assert.Equal(2, Regex.Matches(sounds, "m_LockKeySound").Count);
		Assert.DoesNotContain("m_UnlockKeySound", sounds);
		Assert.False(Saved(saves));

		Tap(target, right);
		Assert.Contains("m_UnlockKeySound", Sounds());
		Assert.True(Saved(saves));
		World.Do("wait 3");
		Assert.Equal(next, ApplicationController.nowScreenNo);
		Assert.Empty(World.Errors());
	}

	[Theory]
	// The key on the door: its animation, then the door opens; the offering: the scroll stone burns.
	[InlineData(310, 5, "OnUseItemButton", 9, "m_UnlockKeySound", 300)]
	[InlineData(645, 20, "OnSetItemButton", 50, "m_BurnStoneSound", 641)]
	public void AnItemUsedOnTheRoomPlaysItsAnimationAndMovesOn(int view, int item, string tap, int saves, string sound, int next)
	{
		NewGame();
		World.Do("ItemController GetItem " + item);
		World.Do("PanelWall OnScreenButton " + view);
		World.Do("wait 1");
		// Not selected: nothing happens.
		World.Do("Screen" + view + "(Clone) " + tap);
		World.Do("wait 5");
		Assert.False(Saved(saves));
		Assert.Equal(view, ApplicationController.nowScreenNo);

		World.Do("ItemController OnItemSlotButton 0");
		World.Do("Screen" + view + "(Clone) " + tap);
		Assert.True(Saved(saves));
		Assert.Equal(Const.ItemInfo.DELETE_ITEM, ApplicationController.itemInfo[item]);
		World.Do("wait 5");
		Assert.Contains(sound, Sounds());
		Assert.Equal(next, ApplicationController.nowScreenNo);
		Assert.Empty(World.Errors());
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void TheHourglassesOpenTheLowShelfWhenAllStandOnceTheClueIsFound(bool clue)
	{
		NewGame();
		if (clue) ApplicationController.eventInfo[Const.Event.SHIKAKE1] = Const.EventInfo.ON;
		// Hourglass 2 stands from the start; 1 and 3 turned leave 4 upside down.
		World.Do("GrpSunadokei TurnGRPSunadokei 0");
		World.Do("GrpSunadokei TurnGRPSunadokei 2");
		World.Do("wait 2.5");
		Assert.False(Saved(Const.Event.SHIKAKE2));

		World.Do("GrpSunadokei TurnGRPSunadokei 3");
		World.Do("wait 4");
		Assert.Equal(clue, Saved(Const.Event.SHIKAKE2));
		Assert.Equal(clue ? 365 : 100, ApplicationController.nowScreenNo);
		Assert.Equal(clue ? 97.5f : 0f, Program.Find("HeyaLowTanaTobira").transform.localEulerAngles.y, 1);
		Assert.Empty(World.Errors());
	}

	[Fact]
	public void TheStarDisksTakeThePartsThenTheirCode()
	{
		NewGame(Const.Event.SHIKAKE16);
		World.Do("ItemController GetItem " + Const.Item.SEIZABAN_PARTS);
		World.Do("PanelWall OnScreenButton 461");
		World.Do("wait 1");
		// The third disk is the parts, set from the selected item.
		World.Do("ItemController OnItemSlotButton 0");
		World.Do("Screen461(Clone) OnButton3");
		World.Do("wait 1.5");
		Assert.True(Saved(Const.Event.SHIKAKE15));
		Assert.True(Room("Room/GrpSeizaban/set_item_seizaban_parts").gameObject.activeSelf);

		// The first code is 2, 0, 3.
		Tap("Screen461(Clone)", "OnButton1 OnButton3*3");
		Assert.False(Saved(Const.Event.SHIKAKE17));
		Tap("Screen461(Clone)", "OnButton1");
		Assert.True(Saved(Const.Event.SHIKAKE17));
		Assert.Contains("m_UnlockKeySound", Sounds());
		// On to view 462, where the blue stage rises, then 463.
		World.Do("wait 3");
		Assert.Equal(463, ApplicationController.nowScreenNo);
		Assert.Equal(0.245f, Room("Room/GrpSeizaban/seizaban_idodai_ue").localPosition.y, 3);
		Assert.Empty(World.Errors());
	}

	[Fact]
	public void TheLanternsShowTheirEvents()
	{
		NewGame(Const.Event.SHIKAKE40);
		Material[] lamps = Enumerable.Range(1, 3).Select(i => Room("Room/GrpToroTobira/soto_toro_waku" + i).GetComponent<Renderer>().material).ToArray();
		// The first lantern is lit, with its candle; the others are dark.
		Assert.Single(GameObject.FindGameObjectsWithTag("ToroCandle"));
		Assert.Equal(new[] { 1f, 0f, 0f }, lamps.Select(m => m.GetColor("_EmissionColor").r));
		// Its door swings open on the way through view 518.
		World.Do("PanelWall OnScreenButton 518");
		World.Do("wait 1.2");
		Assert.Equal(519, ApplicationController.nowScreenNo);
		Assert.True(Room("Room/GrpToroTobira/soto_toro_akutokoro1").localEulerAngles.y > 90f);

		// Once their colours are found the room shows them blue, yellow and red.
		ApplicationController.SaveEventInfoProc(Const.Event.SHIKAKE44);
		World.Do("RoomController SetRoom");
		Assert.Equal(new Color32[] { new Color32(0, 0, 150, 255), new Color32(255, 255, 0, 255), new Color32(255, 0, 0, 255) },
			lamps.Select(m => (Color32)m.GetColor("_Color")));
		Assert.Empty(World.Errors());
	}
}
