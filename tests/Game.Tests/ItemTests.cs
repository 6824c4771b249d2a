/*
 * Exercises ItemController from outside. Items come in through GetItem commands or through button
 * components that the test creates and fills the way the room's own buttons would be. The checks
 * read ApplicationController's static arrays, itemTBL for the six slots and itemInfo for each
 * item's state, along with the slot frames, images and zoom objects. Several tests relaunch with
 * the save kept and then continue, to show what came back from the save.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// Items: pick up into the first free slot, select, zoom, use, transform and combine; the slots
// saved and shown again on continue.
public class ItemTests
{
	/// <summary>
	/// Indexed by item number. Each entry is a Const.ItemInfo state such as GET_ITEM, SELECT_ITEM,
	/// ZOOM_ITEM or DELETE_ITEM.
	/// </summary>
	static int[] Items { get { return ApplicationController.itemInfo; } }
	/// <summary>
	/// Six item numbers in slot order, where 99 marks an empty slot.
	/// </summary>
	static int[] Slots { get { return ApplicationController.itemTBL; } }

	/// <summary>
	/// Uses the same start as the other suites and returns the ItemController, so that its slot
	/// objects can be read.
	/// </summary>
	static ItemController NewGame()
	{
		World.Launch();
		World.Do("StartButton OnStartButton");
		World.Do("wait 4");
		return World.Get<ItemController>("ItemController");
	}

	// A button of the room, as a view would hold it.
	static T Button<T>(string name) where T : Component
	{
		// The GameObject is named so that a World.Do line can address it. The caller sets the
		// button's fields before tapping it.
		return new GameObject(name).AddComponent<T>();
	}

	static void Get(params int[] items)
	{
		// Items are taken in the order given, which is why each test can predict the slots they
		// land in.
		foreach (int item in items) World.Do("ItemController GetItem " + item);
	}

	/// <summary>
	/// Returns one flag per slot, true where that slot's selection frame is shown.
	/// </summary>
	static bool[] Frames(ItemController ic)
	{
		return ic.m_FrameImageObj.Select(f => f.activeSelf).ToArray();
	}

	[Fact]
	public void PickUpSelectUseZoomAndContinue()
	{
		ItemController ic = NewGame();
		int[] picks = { Const.Item.KOSEN, Const.Item.HEYA_KEY, Const.Item.ABURAAGE2 };
		foreach (int item in picks)
		{
			Button<GetItemButton>("Get" + item).m_ItemNo = item;
			World.Do("Get" + item + " OnGetItemButton");
		}
		// The slots follow pickup order: KOSEN 2, HEYA_KEY 5 and ABURAAGE2 19, with the rest
		// empty.
		Assert.Equal(new[] { 2, 5, 19, 99, 99, 99 }, Slots);
		// Taken items leave the room.
		GameObject[] inRoom = World.Get<RoomController>("RoomController").m_GetItemObj;
		// inRoom is indexed by item number. OUGI is never picked up and serves as the control that
		// stays in the room.
		Assert.Equal(new[] { false, false, false, true }, picks.Append(Const.Item.OUGI).Select(i => inRoom[i].activeSelf));
		// The sprite name carries the item number, so slot 1's image is item 5.
		Assert.Equal("m_ItemSprite5", ic.m_ItemImage[1].sprite.name);
		Assert.Equal("m_GetItemSound", World.Get<AudioMixerController>("AudioMixerController").m_AudioSource.clip.name);

		// Select the double offering and lay it: it turns single in the same slot.
		SetItemButton set = Button<SetItemButton>("Altar");
		set.m_ItemNo = Const.Item.ABURAAGE2;
		set.m_EventNo = Const.Event.SHIKAKE50;
		set.m_ChangeItem = true;
		set.m_ChangeItemNo = Const.Item.ABURAAGE1;
		// The selection must come first, because the altar acts on the selected item. After the
		// swap, the new item is held but not selected, so the frame goes off.
		World.Do("ItemController OnItemSlotButton 2");
		Assert.True(ic.m_FrameImageObj[2].activeSelf);
		World.Do("Altar OnSetItemButton");
		Assert.Equal(Const.Item.ABURAAGE1, Slots[2]);
		Assert.Equal(Const.ItemInfo.GET_ITEM, Items[Const.Item.ABURAAGE1]);
		Assert.False(ic.m_FrameImageObj[2].activeSelf);

		// The key opens its door and is used up.
		UseKeyButton door = Button<UseKeyButton>("Door");
		door.m_ItemKeyNo = Const.Item.HEYA_KEY;
		door.m_UnlockEventNo = Const.Event.DOOR;
		door.m_UnlockScreenNo = 100;
		World.Do("ItemController OnItemSlotButton 1");
		World.Do("Door OnUseKeyButton");
		// The key's slot empties and the other items do not move, leaving 2, 99, 20.
		Assert.Equal(new[] { 2, 99, 20, 99, 99, 99 }, Slots);

		// A second tap zooms the coin; closing the board puts it back.
		World.Do("ItemController OnItemSlotButton 0");
		World.Do("ItemController OnItemSlotButton 0");
		Assert.Equal(Const.ItemInfo.ZOOM_ITEM, Items[Const.Item.KOSEN]);
		Assert.True(ic.m_ZoomItemObj[Const.Item.KOSEN].activeInHierarchy);
		World.Do("ZoomItemBoard OnCloseButton");
		// The half-second wait lets the close finish. Only then is the coin back to GET_ITEM, the
		// item camera off and every frame cleared.
		World.Do("wait 0.5");
		Assert.Equal(Const.ItemInfo.GET_ITEM, Items[Const.Item.KOSEN]);
		Assert.False(ic.m_ItemCameraObj.activeSelf);
		Assert.All(Frames(ic), Assert.False);
		Assert.Empty(World.Errors());

		// After continuing, the slots come back with the hole kept, and images show only for the
		// filled slots.
		World.Launch(keepSave: true);
		World.Do("LoadGameButton OnLoadGameButton");
		World.Do("wait 4");
		ic = World.Get<ItemController>("ItemController");
		Assert.Equal(new[] { 2, 99, 20, 99, 99, 99 }, Slots);
		Assert.Equal(new[] { true, false, true, false, false, false }, ic.m_ItemImage.Select(i => i.gameObject.activeSelf));
		Assert.Equal("m_ItemSprite20", ic.m_ItemImage[2].sprite.name);
	}

	[Fact]
	public void SlotsFillTheFirstFreeOneKeepTheirPlaceAndAreSaved()
	{
		ItemController ic = NewGame();
		Get(Const.Item.TURIZAO, Const.Item.JISHAKU, Const.Item.CANDLE3);
		World.Do("ItemController DeleteItem " + Const.Item.JISHAKU);
		// Deleting the middle item leaves a hole rather than shifting the others: TURIZAO 13, then
		// empty, then CANDLE3 6.
		Assert.Equal(new[] { 13, 99, 6, 99, 99, 99 }, Slots);
		Assert.Equal(Const.ItemInfo.DELETE_ITEM, Items[Const.Item.JISHAKU]);
		Assert.False(ic.m_ItemImage[1].gameObject.activeSelf);

		Get(Const.Item.BAKETU);
		// The next pickup fills the first free slot, the hole at 1, instead of the end.
		Assert.Equal(new[] { 13, 18, 6, 99, 99, 99 }, Slots);

		// ChangeItem swaps an item in place: CANDLE3 6 becomes CANDLE3_FIRE 24 in slot 2, and the
		// old item is marked deleted.
		ic.SendMessage("ChangeItem", new ChangeItemInfo(Const.Item.CANDLE3, Const.Item.CANDLE3_FIRE));
		Assert.Equal(new[] { 13, 18, 24, 99, 99, 99 }, Slots);
		Assert.Equal(Const.ItemInfo.DELETE_ITEM, Items[Const.Item.CANDLE3]);
		Assert.Equal(Const.ItemInfo.GET_ITEM, Items[Const.Item.CANDLE3_FIRE]);
		Assert.Equal("m_ItemSprite24", ic.m_ItemImage[2].sprite.name);

		string[] keys = { Const.PlayerPrefsKey.Item1, Const.PlayerPrefsKey.Item2, Const.PlayerPrefsKey.Item3, Const.PlayerPrefsKey.Item4, Const.PlayerPrefsKey.Item5, Const.PlayerPrefsKey.Item6 };
		// Each slot is saved under its own key, Item1 to Item6, in slot order.
		Assert.Equal(Slots, keys.Select(k => PlayerPrefs.GetInt(k)));
		// ItemInfo is saved as one character per item number, so position 6 holds CANDLE3's state
		// and position 24 holds CANDLE3_FIRE's.
		Assert.StartsWith("0000009000000109001000001", PlayerPrefs.GetString(Const.PlayerPrefsKey.ItemInfo));
	}

	[Fact]
	public void OneSelectionAtATimeAndAnEmptySlotDoesNothing()
	{
		ItemController ic = NewGame();
		Get(Const.Item.OUGI, Const.Item.ITA);
		World.Do("ItemController OnItemSlotButton 0");
		World.Do("ItemController OnItemSlotButton 1");
		// Selecting a second item replaces the first: OUGI returns to GET_ITEM, and only slot 1's
		// frame shows.
		Assert.Equal(Const.ItemInfo.GET_ITEM, Items[Const.Item.OUGI]);
		Assert.Equal(Const.ItemInfo.SELECT_ITEM, Items[Const.Item.ITA]);
		Assert.Equal(new[] { false, true, false, false, false, false }, Frames(ic));

		// Slot 4 is empty, so the tap leaves the selection and the frames as they were and opens
		// no zoom board.
		World.Do("ItemController OnItemSlotButton 4");
		Assert.Equal(Const.ItemInfo.SELECT_ITEM, Items[Const.Item.ITA]);
		Assert.Equal(new[] { false, true, false, false, false, false }, Frames(ic));
		Assert.Null(GameObject.FindWithTag("ZoomItemBoard"));
	}

	[Fact]
	public void TheZoomBoardScratchesTheCardAndCombinesTheRodAndMagnet()
	{
		ItemController ic = NewGame();
		Get(Const.Item.SCRATCH_CARD, Const.Item.KOSEN, Const.Item.TURIZAO, Const.Item.JISHAKU);

		// Zoom the card, select the coin, tap the card.
		World.Do("ItemController OnItemSlotButton 0");
		World.Do("ItemController OnItemSlotButton 0");
		World.Do("ItemController OnItemSlotButton 1");
		World.Do("ZoomItemBoard OnItemButton");
		// The card is replaced by the scratched card in its own slot, with sprite 23, and the
		// Item1 key already holds the new number.
		Assert.Equal(Const.Item.SCRATCH_CARD_SCRATCHED, Slots[0]);
		Assert.Equal("m_ItemSprite23", ic.m_ItemImage[0].sprite.name);
		Assert.True(ic.m_ZoomItemObj[Const.Item.SCRATCH_CARD_SCRATCHED].activeSelf);
		Assert.False(ic.m_ZoomItemObj[Const.Item.SCRATCH_CARD].activeSelf);
		Assert.Equal(PlayerPrefs.GetInt(Const.PlayerPrefsKey.Item1), Const.Item.SCRATCH_CARD_SCRATCHED);
		World.Do("ZoomItemBoard OnCloseButton");
		World.Do("wait 0.5");

		// Zoom the rod, select the magnet, tap the rod: one item in the rod's slot, zoom gone.
		World.Do("ItemController OnItemSlotButton 2");
		World.Do("ItemController OnItemSlotButton 2");
		World.Do("ItemController OnItemSlotButton 3");
		World.Do("ZoomItemBoard OnItemButton");
		Assert.Equal(new[] { 23, 2, 16, 99, 99, 99 }, Slots);
		Assert.Equal(Const.ItemInfo.GET_ITEM, Items[Const.Item.TURIZAO_JISHAKU]);
		Assert.False(ic.m_ItemCameraObj.activeSelf);
		Assert.All(Frames(ic), Assert.False);
		// The menu and the view's buttons come back, as after a close.
		Assert.True(World.Get<UIController>("UIController").m_GameButtonGroupObj.activeSelf);
		Assert.Empty(World.Errors());
	}

	[Fact]
	public void ZoomingAnItemOverAnotherPutsBackOnlyTheOldOne()
	{
		NewGame();
		Get(Const.Item.TURIZAO, Const.Item.JISHAKU);

		// The magnet's board is open when the rod, a lower number, is zoomed over it.
		World.Do("ItemController OnItemSlotButton 1");
		World.Do("ItemController OnItemSlotButton 1");
		World.Do("ItemController OnItemSlotButton 0");
		World.Do("ItemController OnItemSlotButton 0");
		Assert.Equal(Const.ItemInfo.ZOOM_ITEM, Items[Const.Item.TURIZAO]);
		Assert.Equal(Const.ItemInfo.GET_ITEM, Items[Const.Item.JISHAKU]);

		// The magnet is selected and the zoomed rod tapped. This combines them into slot 0 and
		// turns SHIKAKE35 on.
		World.Do("ItemController OnItemSlotButton 1");
		World.Do("ZoomItemBoard(Clone) OnItemButton");
		Assert.Equal(Const.EventInfo.ON, ApplicationController.eventInfo[Const.Event.SHIKAKE35]);
		Assert.Equal(Const.Item.TURIZAO_JISHAKU, Slots[0]);
	}

	[Fact]
	public void GameStartTurnsSelectedAndZoomedItemsBackToHeld()
	{
		ItemController ic = NewGame();
		// The game is quit while MAKIMONO is zoomed and BARL is selected.
		Get(Const.Item.MAKIMONO, Const.Item.BARL);
		World.Do("ItemController OnItemSlotButton 0");
		World.Do("ItemController OnItemSlotButton 0");
		World.Do("ItemController OnItemSlotButton 1");
		Assert.Equal(Const.ItemInfo.ZOOM_ITEM, Items[Const.Item.MAKIMONO]);

		// Quit with the board open, launch again and continue.
		World.Launch(keepSave: true);
		World.Do("LoadGameButton OnLoadGameButton");
		World.Do("wait 4");
		ic = World.Get<ItemController>("ItemController");
		Assert.Equal(Const.ItemInfo.GET_ITEM, Items[Const.Item.MAKIMONO]);
		Assert.Equal(Const.ItemInfo.GET_ITEM, Items[Const.Item.BARL]);
		// The saved string itself is rewritten with the held states, not only the arrays in
		// memory.
		Assert.StartsWith("000010", PlayerPrefs.GetString(Const.PlayerPrefsKey.ItemInfo));
		Assert.All(Frames(ic), Assert.False);
		Assert.False(ic.m_ItemCameraObj.activeSelf);
	}

	[Fact]
	public void HintItemsArePlacedUnderTheItemCameraWhileTheSlotsHide()
	{
		ItemController ic = NewGame();
		// The slot bar is hidden before the hint display, and it is shown again at the end.
		ic.SendMessage("SetActiveItemSlot", false);
		Assert.False(ic.m_ItemSlotObj.activeInHierarchy);
		ic = World.Get<ItemController>("ItemController");

		ic.SendMessage("DispZoomItemBGForHint", true);
		// The positions and scales are local to the item's parent, so they are compared exactly as
		// given.
		ic.SendMessage("DispHintItem", new DispHintItemInfo(Const.Item.LAST_KEY, new Vector3(0.0147f, -0.0244f, 0f), new Vector3(0f, 180f, 0f), new Vector3(1f, 1f, 1f), true));
		ic.SendMessage("DispHintItem", new DispHintItemInfo(Const.Item.KOSEN, new Vector3(0.04f, 0f, 0f), new Vector3(0f, 90f, 0f), new Vector3(0.5f, 0.5f, 0.5f)));
		Transform key = ic.m_ZoomItemObj[Const.Item.LAST_KEY].transform, coin = ic.m_ZoomItemObj[Const.Item.KOSEN].transform;
		Assert.True(key.gameObject.activeInHierarchy && coin.gameObject.activeInHierarchy && ic.m_ZoomItemBGObj.activeSelf);
		Assert.Equal(180f, key.localEulerAngles.y, 3);
		Assert.Equal(new Vector3(0.0147f, -0.0244f, 0f), key.localPosition);
		// The four-argument form leaves the item unturned.
		Assert.Equal(Quaternion.identity, coin.localRotation);
		Assert.Equal(new Vector3(0.5f, 0.5f, 0.5f), coin.localScale);

		// The hint display is undone by removing the zoom items, turning the background off and
		// showing the slots. Afterwards no zoom object, background or item camera stays on.
		ic.SendMessage("DeleteZoomItem");
		ic.SendMessage("DispZoomItemBGForHint", false);
		ic.SendMessage("SetActiveItemSlot", true);
		Assert.False(key.gameObject.activeSelf || coin.gameObject.activeSelf || ic.m_ZoomItemBGObj.activeSelf || ic.m_ItemCameraObj.activeSelf);
		Assert.True(ic.m_ItemSlotObj.activeInHierarchy);
	}
}
