/*
 * Plays GrpSeizaban's MoveIdodaiYoko animation once the camera move ends, and switches the
 * PanelWall to screen 471 only from that animation's callback, so the switch waits for the
 * animation to finish.
 */
using UnityEngine;

public class Screen470 : ScreenController
{
	//-----------------------------------------------------
	// 移動終了
	//-----------------------------------------------------
	protected override void MoveEndProc()
	{
		base.MoveEndProc();

		//エイドダイ横スロットル
		GrpSeizaban goSei = GameObject.FindWithTag("GrpSeizaban").GetComponent<GrpSeizaban>();
		goSei.MoveIdodaiYoko(MoveIdodaiYokoCallback);
	}


	//エイドダイ横スロットルコールバック
	private void MoveIdodaiYokoCallback()
	{
		GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 471);
	}
}
