using UnityEngine;
using DG.Tweening;

/// <summary>
/// 川門表＋ヌの扉前の広がり　過ごの消しゴムの鍵使用前
/// </summary>
public class Screen595 : MonoBehaviour
{
	//-----------------------------------------------------
	// 過ごの消しゴムの鍵使用ボタン
	//-----------------------------------------------------
	public void OnUseItemButton()
	{
		//移動演出中
		if (ApplicationController.onMoveLock)
			return;


		//過ごの消しゴムの鍵未所持
		if (ApplicationController.itemInfo[Const.Item.LAST_KEY] != Const.ItemInfo.SELECT_ITEM)
		{
			//カギ開く効果音
			GameObject.FindWithTag("AudioMixerController").SendMessage("PlayLockKeySound");
		}
		else
		{
			//アイテム削除
			GameObject.FindWithTag("ItemController").SendMessage("DeleteItem", Const.Item.LAST_KEY);
			//仕掛け60完了
			ApplicationController.SaveEventInfoProc(Const.Event.SHIKAKE60);

			//川門表＋ヌの扉前の広がり過ごの消しゴムの鍵使用後へ
			GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 596);
		}
	}
}
