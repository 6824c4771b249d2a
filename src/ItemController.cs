using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The six item slots and the zoomed item. The slots mirror ApplicationController.itemTBL (99 is
/// an empty slot) and are saved under Item1 to Item6 whenever they change. Zoomed and hint items
/// are placeholders under the item camera, one per item number.
/// </summary>
public class ItemController : MonoBehaviour
{
	public	GameObject			m_ItemSlotObj;							// スロット全体
	public	Image[]				m_ItemImage = new Image[6];				// スロットのアイテム画像
	public	GameObject[]		m_FrameImageObj = new GameObject[6];	// スロットの選択枠
	public	Sprite[]			m_ItemSprite = new Sprite[30];			// アイテム画像

	public	GameObject			m_ItemCameraObj;						// アイテムカメラ
	public	GameObject[]		m_ZoomItemObj = new GameObject[30];		// 拡大アイテム
	public	GameObject			m_ZoomItemBGObj;						// 拡大アイテムの背景

	static readonly int			EMPTY_SLOT = 99;

	//===============================================
	void InitItemProc()
	{
		// The slots as saved, nothing framed and nothing zoomed.
		for(int i=0; i<ApplicationController.itemTBL.Length; ++i)
		{
			DispItemSlot(i);
		}
		ClearFrameImage();
		DeleteZoomItem();
		m_ZoomItemBGObj.SetActive(false);
		m_ItemSlotObj.SetActive(true);
	}

	//===============================================
	void GetItem(int _itemNo)
	{
		ApplicationController.itemInfo[_itemNo] = Const.ItemInfo.GET_ITEM;
		ApplicationController.SaveItemInfoProc();

		// The first empty slot takes the item.
		for(int i=0; i<ApplicationController.itemTBL.Length; ++i)
		{
			if(ApplicationController.itemTBL[i] == EMPTY_SLOT)
			{
				ApplicationController.itemTBL[i] = _itemNo;
				SaveItemSlotProc();
				DispItemSlot(i);
				break;
			}
		}
		// The item leaves the room.
		GameObject.FindWithTag("RoomController").SendMessage("UnDispGetItemObj", _itemNo);
		GameObject.FindWithTag("AudioMixerController").SendMessage("PlayGetItemSound");
	}

	//===============================================
	void DeleteItem(int _itemNo)
	{
		ApplicationController.itemInfo[_itemNo] = Const.ItemInfo.DELETE_ITEM;
		ApplicationController.SaveItemInfoProc();

		// Only its own slot empties; the other items keep their slots.
		int slot = FindSlot(_itemNo);
		if(slot >= 0)
		{
			ApplicationController.itemTBL[slot] = EMPTY_SLOT;
			SaveItemSlotProc();
			DispItemSlot(slot);
			m_FrameImageObj[slot].SetActive(false);
		}
	}

	//===============================================
	void ChangeItem(ChangeItemInfo _info)
	{
		ApplicationController.itemInfo[_info.beforeItemNo] = Const.ItemInfo.DELETE_ITEM;
		ApplicationController.itemInfo[_info.afterItemNo] = Const.ItemInfo.GET_ITEM;
		ApplicationController.SaveItemInfoProc();

		// The new item takes the old one's slot, unselected.
		int slot = FindSlot(_info.beforeItemNo);
		if(slot >= 0)
		{
			ApplicationController.itemTBL[slot] = _info.afterItemNo;
			SaveItemSlotProc();
			DispItemSlot(slot);
			m_FrameImageObj[slot].SetActive(false);
		}
	}

	//===============================================
	void ChangeItemSlotProc(int _afterItemNo)
	{
		// ZoomItemBoard has already put the new item in the slot; show and save it.
		int slot = FindSlot(_afterItemNo);
		if(slot >= 0)
		{
			SaveItemSlotProc();
			DispItemSlot(slot);
		}
	}

	//===============================================
	// スロットのボタン
	public void OnItemSlotButton(int _slot)
	{
		int itemNo = ApplicationController.itemTBL[_slot];
		if(itemNo == EMPTY_SLOT)
		{
			return;
		}

		// A second tap on the selected item zooms it.
		if(ApplicationController.itemInfo[itemNo] == Const.ItemInfo.SELECT_ITEM)
		{
			GameObject.FindWithTag("UIController").SendMessage("DispZoomItemBoard", new ZoomItemInfo(itemNo, Const.ZoomItemType.GET_ITEM));
			return;
		}

		// Only one item is selected at a time.
		for(int i=0; i<ApplicationController.itemInfo.Length; ++i)
		{
			if(ApplicationController.itemInfo[i] == Const.ItemInfo.SELECT_ITEM)
			{
				ApplicationController.itemInfo[i] = Const.ItemInfo.GET_ITEM;
				ClearFrameImageItem(i);
			}
		}
		ApplicationController.itemInfo[itemNo] = Const.ItemInfo.SELECT_ITEM;
		ApplicationController.SaveItemInfoProc();
		m_FrameImageObj[_slot].SetActive(true);
	}

	//===============================================
	void ZoomItemProc(int _itemNo)
	{
		// One zoomed item at a time, at its resting pose.
		DeleteZoomItem();
		Transform item = m_ZoomItemObj[_itemNo].transform;
		item.localPosition = Vector3.zero;
		item.localRotation = Quaternion.identity;
		item.localScale = Vector3.one;
		item.gameObject.SetActive(true);
		m_ItemCameraObj.SetActive(true);
	}

	//===============================================
	void ChangeZoomItemProc(int _afterItemNo)
	{
		ZoomItemProc(_afterItemNo);
	}

	//===============================================
	void DeleteZoomItemProc()
	{
		DeleteZoomItem();
	}

	//===============================================
	void DeleteZoomItem()
	{
		for(int i=0; i<m_ZoomItemObj.Length; ++i)
		{
			m_ZoomItemObj[i].SetActive(false);
		}
		m_ItemCameraObj.SetActive(false);
	}

	//===============================================
	void DispHintItem(DispHintItemInfo _info)
	{
		// Hint pages may show several items at once; the four-argument form keeps the item unturned.
		Transform item = m_ZoomItemObj[_info.itemNo].transform;
		item.localPosition = _info.itemPos;
		item.localRotation = _info.setRotate ? Quaternion.Euler(_info.itemRotate) : Quaternion.identity;
		item.localScale = _info.itemScale;
		item.gameObject.SetActive(true);
		m_ItemCameraObj.SetActive(true);
	}

	//===============================================
	void DispZoomItemBGForHint(bool _onDisp)
	{
		m_ZoomItemBGObj.SetActive(_onDisp);
	}

	//===============================================
	void ClearFrameImage()
	{
		for(int i=0; i<m_FrameImageObj.Length; ++i)
		{
			m_FrameImageObj[i].SetActive(false);
		}
	}

	//===============================================
	void ClearFrameImageItem(int _itemNo)
	{
		int slot = FindSlot(_itemNo);
		if(slot >= 0)
		{
			m_FrameImageObj[slot].SetActive(false);
		}
	}

	//===============================================
	void SetActiveItemSlot(bool _active)
	{
		// The slots only: this object stays active so that it is still found by tag.
		m_ItemSlotObj.SetActive(_active);
	}

	//===============================================
	void SetActiveItemCamera(bool _active)
	{
		m_ItemCameraObj.SetActive(_active);
	}

	//===============================================
	// The slot holding the item, or -1.
	int FindSlot(int _itemNo)
	{
		for(int i=0; i<ApplicationController.itemTBL.Length; ++i)
		{
			if(ApplicationController.itemTBL[i] == _itemNo)
			{
				return i;
			}
		}
		return -1;
	}

	//===============================================
	void DispItemSlot(int _slot)
	{
		int itemNo = ApplicationController.itemTBL[_slot];
		if(itemNo != EMPTY_SLOT)
		{
			m_ItemImage[_slot].sprite = m_ItemSprite[itemNo];
		}
		m_ItemImage[_slot].gameObject.SetActive(itemNo != EMPTY_SLOT);
	}

	//===============================================
	void SaveItemSlotProc()
	{
		PlayerPrefs.SetInt(Const.PlayerPrefsKey.Item1, ApplicationController.itemTBL[0]);
		PlayerPrefs.SetInt(Const.PlayerPrefsKey.Item2, ApplicationController.itemTBL[1]);
		PlayerPrefs.SetInt(Const.PlayerPrefsKey.Item3, ApplicationController.itemTBL[2]);
		PlayerPrefs.SetInt(Const.PlayerPrefsKey.Item4, ApplicationController.itemTBL[3]);
		PlayerPrefs.SetInt(Const.PlayerPrefsKey.Item5, ApplicationController.itemTBL[4]);
		PlayerPrefs.SetInt(Const.PlayerPrefsKey.Item6, ApplicationController.itemTBL[5]);
		PlayerPrefs.Save();
	}
}
