/*
 * After arriving, plays RoomController's AnimUseTurizao. The callback removes TURIZAO_JISHAKU,
 * saves SHIKAKE36, gives KAGO_KEY and returns to screen 522.
 */
using UnityEngine;

public class Screen523 : ScreenController
{
	//-----------------------------------------------------
	// 移動終了
	//-----------------------------------------------------
	protected override void MoveEndProc()
	{
		base.MoveEndProc();

		//芝蘭図釣鐘の音へ
		RoomController room = GameObject.FindWithTag("RoomController").GetComponent<RoomController>();
		// SHIKAKE36 is saved before screen 522 reloads, so its Start no longer spawns the star
		// effect, and Screen521 hides m_Screen522ButtonObj.
		room.AnimUseTurizao(AnimCallBack);
	}

	//芝蘭図釣鐘の音演出コールバック
	private void AnimCallBack()
	{
		//芝蘭図捨てる
		GameObject.FindWithTag("ItemController").SendMessage("DeleteItem", Const.Item.TURIZAO_JISHAKU);

		//仕掛け㊱完了
		ApplicationController.SaveEventInfoProc(Const.Event.SHIKAKE36);

		//カゴ消しゴムの鍵入手
		GameObject.FindWithTag("ItemController").SendMessage("GetItem", Const.Item.KAGO_KEY);

		//その場演出があってから移動してください
		GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 522);
	}
}
