/*
 * On arrival plays GrpSeizaban's MoveIdodaiUe animation and tells the PanelWall to switch to
 * screen 463 only when that animation's callback runs, so the next screen waits for the animation
 * to end.
 */
using UnityEngine;

public class Screen462 : ScreenController
{
	//-----------------------------------------------------
	// 移動終了
	//-----------------------------------------------------
	protected override void MoveEndProc()
	{
		base.MoveEndProc();

		//エイドダイ上スロットル
		GrpSeizaban goSei = GameObject.FindWithTag("GrpSeizaban").GetComponent<GrpSeizaban>();
		goSei.MoveIdodaiUe(MoveIdodaiUeCallback);
	}

	//エイドダイ上スロットルコールバック
	private void MoveIdodaiUeCallback()
	{
		GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 463);
	}
}
