/*
 * After arriving, plays RoomController's AnimUseLastKey and moves to screen 597 only from its
 * callback, so the gate screen follows the animation's end.
 */
using UnityEngine;
using DG.Tweening;

/// <summary>
/// 川門表＋ヌの扉前の広がり　過ごの消しゴムの鍵使用後
/// </summary>
public class Screen596 : ScreenController
{
	//-----------------------------------------------------
	// 移動終了
	//-----------------------------------------------------
	protected override void MoveEndProc()
	{
		base.MoveEndProc();


		//課題過ごアニメ消す
		RoomController room = GameObject.FindWithTag("RoomController").GetComponent<RoomController>();
		room.AnimUseLastKey(AnimUseKeyCallBack);
	}

	//課題過ごアニメ消してからの
	private void AnimUseKeyCallBack()
	{
		//川門へ
		GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 597);
	}
}
