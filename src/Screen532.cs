/*
 * Resets the GrpToroTobira door with CloseToroAkutokoro2 in Start, before base.Start runs, and
 * forwards straight to screen 533 once the move into this screen ends.
 */
using UnityEngine;

/// <summary>
/// 小との３つ　蛙の置物の扉
/// </summary>
public class Screen532 : ScreenController
{
	//-----------------------------------------------------
	// 開始
	//-----------------------------------------------------
	protected override void Start()
	{
		//とびら初期化
		GameObject.FindWithTag("GrpToroTobira").SendMessage("CloseToroAkutokoro2");

		base.Start();
	}

	//-----------------------------------------------------
	// 移動終了
	//-----------------------------------------------------
	protected override void MoveEndProc()
	{
		base.MoveEndProc();

		//小との３つ　兎の置物の部屋
		GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 533);
	}
}
