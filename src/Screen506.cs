using UnityEngine;

/// <summary>
/// 中：兎の置物が置いてある部屋
/// </summary>
public class Screen506 : MonoBehaviour 
{
	//-----------------------------------------------------
	// カゴ消しゴムの鍵使用ボタン
	//-----------------------------------------------------
	public void OnUseItemButton()
	{
		//カゴ消しゴム未入手
		if (ApplicationController.itemInfo[Const.Item.KAGO_KEY] != Const.ItemInfo.SELECT_ITEM)
		{
			//カギ開く効果音
			GameObject.FindWithTag("AudioMixerController").SendMessage("PlayLockKeySound");
		}
		else
		{
			//アイテム削除
			GameObject.FindWithTag("ItemController").SendMessage("DeleteItem", Const.Item.KAGO_KEY);
			//仕掛け完了
			ApplicationController.SaveEventInfoProc(Const.Event.SHIKAKE37);

			//その場演出	小：カゴ消しゴム
			GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 507);
		}
	}
}
