/*
 * Resets the GrpToroTobira door with CloseToroAkutokoro3 in Start, before base.Start runs, and
 * forwards straight to screen 568 once the move into this screen ends.
 */
using UnityEngine;

/// <summary>
/// 小とそっくり　虎の置物の扉
/// </summary>
public class Screen567 : ScreenController
{
	//-----------------------------------------------------
	// 開始
	//-----------------------------------------------------
	protected override void Start()
	{
		//とびら初期化
		GameObject.FindWithTag("GrpToroTobira").SendMessage("CloseToroAkutokoro3");

		base.Start();
	}

	//-----------------------------------------------------
	// 移動終了
	//-----------------------------------------------------
	protected override void MoveEndProc()
	{
		base.MoveEndProc();

		//小とそっくり　虎の置物の部屋
		GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 568);
	}
}
