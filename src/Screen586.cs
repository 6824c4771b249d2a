/*
 * After arriving, makes RoomController show the boat with SetBoat and moves straight on to screen
 * 588, whose Start sends SetBoat again.
 */
using UnityEngine;

/// <summary>
/// 川岸移動後　釘を叩く事をお繰り返しの場面
/// </summary>
public class Screen586 : ScreenController
{
	//-----------------------------------------------------
	// 移動終了
	//-----------------------------------------------------
	protected override void MoveEndProc()
	{
		base.MoveEndProc();

		//川岸の隊用船表示
		GameObject.FindWithTag("RoomController").SendMessage("SetBoat");


		//移動演出開始
		GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 588);
	}
}
