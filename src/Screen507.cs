/*
 * After arriving, runs RoomController's AnimUseKagoKey animation; its callback opens the KagoDoor
 * and moves on to screen 508.
 */
using UnityEngine;

/// <summary>
/// 小：カゴ消しゴム
/// </summary>
public class Screen507 : ScreenController
{
	//-----------------------------------------------------
	// 移動終了
	//-----------------------------------------------------
	protected override void MoveEndProc()
	{
		base.MoveEndProc();

		//カゴ消しゴム使用
		RoomController roomC = GameObject.FindWithTag("RoomController").GetComponent<RoomController>();
		roomC.AnimUseKagoKey(AnimUseKagoKeyCallBack);
	}

	//カゴ消しゴム使用
	private void AnimUseKagoKeyCallBack()
	{
		//小（鍵使用後）
		GameObject.FindWithTag("KagoDoor").SendMessage("OpenTobira");
		// OpenTobira is sent before the switch, so screen 508 begins with the door already asked
		// to open.
		GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 508);
	}
}
