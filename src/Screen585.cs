/*
 * Advances three item puzzles in a fixed order from one button: SHIKAKE54 with ITA, then SHIKAKE55
 * with HAMMER, then SHIKAKE56 with BAKETU. Only the first stage whose event is still OFF is
 * checked, so a tap with any other item does nothing and later stages cannot be done early. For
 * example, with 54 ON and 55 OFF, a selected BAKETU is ignored. Each success saves the event
 * before deleting the item.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// 鋏の置物　アイテム使用
/// </summary>
public class Screen585 : MonoBehaviour
{
	//-----------------------------------------------------
	// アイテム使用ボタン
	//-----------------------------------------------------
	public void OnUseItemButton()
	{
		// While onMoveLock is set, taps are dropped before any event or item is read.
		if (ApplicationController.onMoveLock)
			return;

		//鋏破れた未使用
		if (ApplicationController.eventInfo[Const.Event.SHIKAKE54] == Const.EventInfo.OFF)
		{
			//鋏破れたアイテムOK
			if (ApplicationController.itemInfo[Const.Item.ITA] == Const.ItemInfo.SELECT_ITEM)
			{
				//仕掛け完了
				ApplicationController.SaveEventInfoProc(Const.Event.SHIKAKE54);
				//使ったアイテムは消去
				GameObject.FindWithTag("ItemController").SendMessage("DeleteItem", Const.Item.ITA);

				//鋏在る⇒無アニメ
				GameObject.FindWithTag("RoomController").SendMessage("SetItakire");
			}
		}
		//針穴あいてる未使用
		else if (ApplicationController.eventInfo[Const.Event.SHIKAKE55] == Const.EventInfo.OFF)
		{
			//トンカチアイテムOK
			if (ApplicationController.itemInfo[Const.Item.HAMMER] == Const.ItemInfo.SELECT_ITEM)
			{
				//仕掛け完了
				ApplicationController.SaveEventInfoProc(Const.Event.SHIKAKE55);
				//使ったアイテムは消去
				GameObject.FindWithTag("ItemController").SendMessage("DeleteItem", Const.Item.HAMMER);

				//置物の輪に釘在る
				GameObject.FindWithTag("RoomController").SendMessage("SetKugi");
				//効果音：釘叩く音
				GameObject.FindWithTag("AudioMixerController").SendMessage("PlayKugiUtuSound");
			}
		}
		//隊用船なし未使用
		else if (ApplicationController.eventInfo[Const.Event.SHIKAKE56] == Const.EventInfo.OFF)
		{
			//バケツ顔アイテムOK
			if (ApplicationController.itemInfo[Const.Item.BAKETU] == Const.ItemInfo.SELECT_ITEM)
			{
				//操作禁止
				GameObject.FindWithTag("PanelWall").SendMessage("UnDispMoveButton");

				//仕掛け完了
				ApplicationController.SaveEventInfoProc(Const.Event.SHIKAKE56);
				//使ったアイテムは消去
				GameObject.FindWithTag("ItemController").SendMessage("DeleteItem", Const.Item.BAKETU);

				//効果音：水を組む音
				GameObject.FindWithTag("AudioMixerController").SendMessage("PlayMizuKumuSound");

				//隊用船無⇒有　場面へ行く
				StartCoroutine(MoveScreen());
			}
		}
	}


	//隊用船無⇒有　場面へ行く
	IEnumerator MoveScreen()
	{
		// Only the last stage leaves the screen: it hides the move buttons, plays the sound, then
		// switches to screen 586 one second later.
		yield return new WaitForSeconds(1.0f);

		GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 586);
	}
}
