/*
 * On arrival, after the base move handling, asks GrpSeizaban to run OpenSeizabanHiraki.
 */
using UnityEngine;

public class Screen465 : ScreenController
{
	//-----------------------------------------------------
	// 移動終了
	//-----------------------------------------------------
	protected override void MoveEndProc()
	{
		base.MoveEndProc();

		//静座盤開く
		GameObject.FindWithTag("GrpSeizaban").SendMessage("OpenSeizabanHiraki");
	}
}
