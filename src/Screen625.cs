/*
 * Uses KOSEN only when it is the selected item: it deletes the item, saves SHIKAKE47, plays the
 * sound and after 1 second moves to screen 626. With SHIKAKE47 ON, Screen620 sends later visits to
 * 626 or 628 instead of back here.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// 川岸でコサン１を使う
/// </summary>
public class Screen625 : MonoBehaviour
{
	//-----------------------------------------------------
	//	アクション
	//-----------------------------------------------------
	public void OnUseItemButton()
	{
		//アイテム未取得
		if (ApplicationController.itemInfo[Const.Item.KOSEN] != Const.ItemInfo.SELECT_ITEM)
			return;


		//選んだアイテム捨てる
		GameObject.FindWithTag("ItemController").SendMessage("DeleteItem", Const.Item.KOSEN);

		//仕掛け㊼完了
		ApplicationController.SaveEventInfoProc(Const.Event.SHIKAKE47);

		//効果音：お祓い棒を鳴らす改
		GameObject.FindWithTag("AudioMixerController").SendMessage("PlayOsaisenSound");


		//川岸でコサン２へ移動
		StartCoroutine(MoveScreen());
	}

	//川岸でコサン２へ移動
	IEnumerator MoveScreen()
	{
		yield return new WaitForSeconds(1.0f);

		GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 626);
	}
}
