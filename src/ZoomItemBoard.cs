/*
 * Runs a zoomed item panel that hides the menu while open and restores it on close. DispItem
 * records which item the panel shows and asks the item controller to zoom it. The item button then
 * changes or combines items according to the shared itemInfo states. Closing or destroying the
 * panel returns the shown item from zoomed to held.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class ZoomItemBoard : MonoBehaviour
{
	public GameObject m_CloseImageObj;

	/// <summary>
	/// Set on the first close tap and never cleared, so later taps during the close animation are
	/// ignored.
	/// </summary>
	private	bool		m_OnButton;

	/// <summary>
	/// The item the panel shows; only this one is put back when the panel goes away.
	/// </summary>
	private	int			m_ItemNo;

	//===============================================
	void Start()
	{
		GameObject.FindWithTag("UIController").SendMessage("UnDispMenuButton");
	}

	void OnDestroy()
	{
		KaijoZoomItem();
	}

	//===============================================
	void KaijoZoomItem()
	{
		// Acts only while the item is still ZOOM_ITEM, so a second call does nothing and items
		// already changed elsewhere are left alone.
		if(ApplicationController.itemInfo[m_ItemNo] == Const.ItemInfo.ZOOM_ITEM)
		{
			ApplicationController.itemInfo[m_ItemNo] = Const.ItemInfo.GET_ITEM;
			ApplicationController.SaveItemInfoProc();
			GameObject.FindWithTag("ItemController").SendMessage("ClearFrameImageItem", m_ItemNo);
		}
	}

	//===============================================
	void DispItem(ZoomItemInfo _info)
	{
		m_ItemNo = _info.itemNo;
		GameObject.FindWithTag("ItemController").SendMessage("ZoomItemProc", _info.itemNo);
	}
	
	//===============================================
	public void OnItemButton()
	{
		// Each rule is a separate if, so one tap can trigger several. The SCRATCH_CARD and
		// MAKIMONO rules replace the zoomed item with a new one, so tapping again no longer
		// matches them.
		if(ApplicationController.itemInfo[Const.Item.SCRATCH_CARD] == Const.ItemInfo.ZOOM_ITEM
			&& ApplicationController.itemInfo[Const.Item.KOSEN] == Const.ItemInfo.SELECT_ITEM)
		{
			ApplicationController.SaveEventInfoProc(Const.Event.SHIKAKE22);
			GameObject.FindWithTag("AudioMixerController").SendMessage("PlayScratchSound");

		ChangeItemProc(Const.Item.SCRATCH_CARD, Const.Item.SCRATCH_CARD_SCRATCHED);
		}
		if(ApplicationController.itemInfo[Const.Item.MAKIMONO] == Const.ItemInfo.ZOOM_ITEM)
		{
			ApplicationController.SaveEventInfoProc(Const.Event.SHIKAKE52);
			GameObject.FindWithTag("AudioMixerController").SendMessage("PlayOpenMakimonoSound");

		ChangeItemProc(Const.Item.MAKIMONO, Const.Item.MAKIMONO_OPEN);
		}
		// TURIZAO and JISHAKU combine when either one is zoomed and the other is selected.
		if(ApplicationController.itemInfo[Const.Item.TURIZAO] == Const.ItemInfo.ZOOM_ITEM
			&& ApplicationController.itemInfo[Const.Item.JISHAKU] == Const.ItemInfo.SELECT_ITEM)
		{
			CombineProc();
		}
		if(ApplicationController.itemInfo[Const.Item.JISHAKU] == Const.ItemInfo.ZOOM_ITEM
			&& ApplicationController.itemInfo[Const.Item.TURIZAO] == Const.ItemInfo.SELECT_ITEM)
		{
			CombineProc();
		}
	}

	//===============================================
	void ChangeItemProc(int _beforeItem, int _afterItem)
	{
		// The old item is marked deleted and the new one zoomed. m_ItemNo follows the new item, so
		// closing puts that one back.
		ApplicationController.itemInfo[_beforeItem] = Const.ItemInfo.DELETE_ITEM;
		ApplicationController.itemInfo[_afterItem] = Const.ItemInfo.ZOOM_ITEM;
		ApplicationController.SaveItemInfoProc();
		m_ItemNo = _afterItem;

		GameObject.FindWithTag("ItemController").SendMessage("ChangeZoomItemProc", _afterItem);
		// Example: with itemTBL {3, 7, 9} and _beforeItem 7, slot 1 becomes _afterItem and the
		// slot is refreshed. The loop stops at the first match; if _beforeItem is in no slot, only
		// itemInfo and the zoom view change.
		for(int i=0; i<ApplicationController.itemTBL.Length; ++i)
		{
			if(ApplicationController.itemTBL[i] == _beforeItem)
			{
				ApplicationController.itemTBL[i] = _afterItem;
				GameObject.FindWithTag("ItemController").SendMessage("ChangeItemSlotProc", _afterItem);
				break;
			}
		}
	}
	
	//===============================================
	void CombineProc()
	{
		// Removes both parts, grants TURIZAO_JISHAKU and records the event before closing.
		GameObject.FindWithTag("ItemController").SendMessage("DeleteItem", Const.Item.TURIZAO);
		GameObject.FindWithTag("ItemController").SendMessage("DeleteItem", Const.Item.JISHAKU);
		GameObject.FindWithTag("ItemController").SendMessage("GetItem", Const.Item.TURIZAO_JISHAKU);
		ApplicationController.SaveEventInfoProc(Const.Event.SHIKAKE35);

		// The board closes as OnCloseButton closes it, so the zoom goes and the menu comes back.
		GameObject.FindWithTag("ItemController").SendMessage("DeleteZoomItemProc");
		GameObject.FindWithTag("UIController").SendMessage("DispMenuButton");
		Destroy(gameObject);
	}

	//===============================================
	public void OnCloseButton()
	{
		if( true == m_OnButton ) 
		{
			return;
		}

		GameObject.FindWithTag("AudioMixerController").SendMessage("PlaySystemButtonTapSound");
		m_OnButton = true;

		// The close work runs in OnComplete, after a 0.2 s punch (strength 0.5, one vibration, no
		// elasticity), so the board stays on screen until the animation ends.
		m_CloseImageObj.transform
					   .DOPunchScale(new Vector3(0.5f, 0.5f, 0.5f), 0.20f, 1, 0f)
					   .OnComplete(
					   ()=>
					   {
							// Closeの処理
							GameObject.FindWithTag("ItemController").SendMessage("DeleteZoomItemProc");
							// Called here as well as in OnDestroy; the second call finds its
							// item no longer zoomed and does nothing.
							KaijoZoomItem();
							GameObject.FindWithTag("UIController").SendMessage("DispMenuButton");
							Destroy(gameObject);
					   }
					   );
	}
}
