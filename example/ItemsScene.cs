using UnityEngine;
using UnityEngine.UI;

// The item controller's part of the first scene: the six slots, the zoom and the item camera.
public static partial class Scenes
{
	static void JoinItems(GameObject itemController, UIController ui)
	{
		ItemController items = itemController.AddComponent<ItemController>();

		// The slots sit in the play UI's item bar, so the title hides them; a tap on one is
		// "ItemController OnItemSlotButton <0-5>".
		items.m_ItemSlotObj = Make(ui.m_ItemObj.transform, "ItemSlot");
		for (int i = 0; i < items.m_ItemImage.Length; i++)
		{
			Transform slot = Make(items.m_ItemSlotObj.transform, "ItemSlot" + (i + 1), typeof(RectTransform)).transform;
			items.m_ItemImage[i] = Make(slot, "ItemImage", typeof(RectTransform), typeof(Image)).GetComponent<Image>();
			items.m_ItemImage[i].gameObject.SetActive(false);
			items.m_FrameImageObj[i] = Make(slot, "FrameImage", typeof(RectTransform), typeof(Image));
			items.m_FrameImageObj[i].SetActive(false);
		}

		// One placeholder per item number in front of the item camera, shown when zoomed or hinted.
		items.m_ItemCameraObj = Make(itemController.transform, "ItemCamera", typeof(Camera));
		for (int i = 0; i < items.m_ZoomItemObj.Length; i++)
		{
			items.m_ZoomItemObj[i] = Make(items.m_ItemCameraObj.transform, "ZoomItem" + i);
			items.m_ZoomItemObj[i].SetActive(false);
		}
		items.m_ItemCameraObj.SetActive(false);

		// The hint's zoom background beside the telescope circle, both hidden until asked for.
		items.m_ZoomItemBGObj = Make(itemController.transform, "ItemBGCanvas/ZoomItemBGImage", typeof(RectTransform), typeof(Image));
		items.m_ZoomItemBGObj.SetActive(false);
		itemController.transform.Find("ItemBGCanvas/boenkyoCircleImage").gameObject.SetActive(false);
	}
}
