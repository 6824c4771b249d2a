/*
 * After arriving, sends OpenKeyBoxFuta to RoomController and, one second later from a coroutine,
 * moves to screen 595 without waiting for any callback.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// 川門表＋ヌの扉前の広がり　過ごの消しゴムの鍵使用前　画像だけ
/// </summary>
public class Screen592 : ScreenController
{
	//-----------------------------------------------------
	// 移動終了
	//-----------------------------------------------------
	protected override void MoveEndProc()
	{
		base.MoveEndProc();

		//皿が開いて過ごの消しゴムの鍵が出る
		GameObject.FindWithTag("RoomController").SendMessage("OpenKeyBoxFuta");


		//離れて
		StartCoroutine(MoveScreen());
	}

	//川門表＋ヌの扉前の広がり　過ごの消しゴムの鍵使用前へ
	IEnumerator MoveScreen()
	{
		// A fixed delay only; nothing here checks whether the lid animation has finished.
		yield return new WaitForSeconds(1.0f);

		GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 595);
	}
}
