/*
 * Checks that continuing from a save rebuilds the room. Each case starts a new game and picks up
 * two items, and one case also turns on a set of events. It then relaunches with the save kept and
 * continues. The asserts read the slots, the item images, the rain effect's tagged objects, and
 * the pose and visibility of objects under RoomController.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// Continue: after progress, quit and launch again; the room follows the saved events, the slots
// come back.
public class ContinueTests
{
	/// <summary>
	/// Looks up a child of RoomController by path. Transform.Find returns null for a wrong path, so
	/// such a path makes the test fail with a null reference.
	/// </summary>
	static bool Shown(string path)
	{
		return World.Get<RoomController>("RoomController").transform.Find(path).gameObject.activeSelf;
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void ContinueSetsTheRoomAsSaved(bool progressed)
	{
		World.Launch();
		World.Do("StartButton OnStartButton");
		World.Do("wait 4");
		World.Do("ItemController GetItem " + Const.Item.HEYA_KEY);
		World.Do("ItemController GetItem " + Const.Item.ABURAAGE1);
		if (progressed)
		{
			// The rain stops as the key drops; the door, the boat and the torii follow their events.
			ApplicationController.SaveEventInfoProc(Const.Event.SHIKAKE8, Const.Event.SHIKAKE9);
			ApplicationController.SaveEventInfoProc(Const.Event.SHIKAKE44, Const.Event.SHIKAKE56);
			ApplicationController.SaveEventInfoProc(Const.Event.SHIKAKE14);
		}

		World.Launch(keepSave: true);
		World.Do("LoadGameButton OnLoadGameButton");
		World.Do("wait 4");

		Assert.Equal(100, ApplicationController.nowScreenNo);
		// The items fill the slots in pickup order: HEYA_KEY 5 in slot 0 and ABURAAGE1 20 in slot
		// 1, with 99 marking an empty slot.
		Assert.Equal(new[] { 5, 20, 99, 99, 99, 99 }, ApplicationController.itemTBL);
		Assert.True(World.Get<ItemController>("ItemController").m_ItemImage[1].gameObject.activeSelf);
		Assert.Equal(progressed ? 0 : 1, GameObject.FindGameObjectsWithTag("EFFRainStorm").Length);
		Transform key = World.Get<RoomController>("RoomController").transform.Find("Room/get_item_heya_key");
		Assert.Equal(progressed ? 1.094f : 0f, key.localPosition.y, 3);
		Assert.Equal(progressed ? 97.5f : 0f, Program.Find("HeyaDoor").transform.localEulerAngles.y, 1);
		Assert.Equal(progressed ? 97.5f : 0f, Program.Find("GrpTenjo/tenjo_door").transform.localEulerAngles.y, 1);
		Assert.Equal(progressed, Shown("Room/boat"));
		Assert.Equal(!progressed, Shown("Room/boat_sizumikake"));
		Assert.Equal(progressed, Shown("RoomBake/jinjya/torii") && Shown("RoomBake/jinjya/isidan"));
		Assert.Equal(!progressed, Shown("Room/jinjya/tree_ishidan_block"));
		Assert.Empty(World.Errors());
	}
}
