/*
 * Resets the GrpToroTobira door with CloseToroAkutokoro1 in Start, before base.Start runs, and
 * forwards straight to screen 519 once the move into this screen ends.
 */
using UnityEngine;

/// <summary>
/// 小との３つ　蛙の置物の扉
/// </summary>
public class Screen518 : ScreenController
{
	//-----------------------------------------------------
	// 開始
	//-----------------------------------------------------
	protected override void Start()
	{
		//とびら初期化
		GameObject.FindWithTag("GrpToroTobira").SendMessage("CloseToroAkutokoro1");

		base.Start();
	}

	//-----------------------------------------------------
	// 移動終了
	//-----------------------------------------------------
	protected override void MoveEndProc()
	{
		base.MoveEndProc();

		//小との３つ　蛙の置物の部屋
		GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 519);
	}
}
