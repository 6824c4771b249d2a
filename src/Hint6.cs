/*
 * Shows Tobira 7 of the GrpTana9masu object closed on page 1 and open on page 2. RestoreGameObject
 * sends RestoreTobira7 to undo both. The object is found by tag on every call.
 */
using UnityEngine;

public class Hint6 : HintBase
{
	// 初期状態の保存処理
	protected override void BackUpGameObjectState()
	{

	}

	// ページ表示時に呼び出される
	// HintBaseを継承したこのスクリプトのオブジェクトの状態を設定する関数
	protected override void SetObjectState()
	{
		int pageNo = m_PageNo + 1;

		switch(pageNo) {
			case 1:
				// Page 1 sends the close message so that stepping back from page 2 shows Tobira 7
				// closed again.
				GameObject.FindWithTag("GrpTana9masu").SendMessage("CloseTobira7ForHint");
				break;
			case 2:
				GameObject.FindWithTag("GrpTana9masu").SendMessage("OpenTobira7ForHint");
				break;
		}
	}

	// 戻る時の元に戻す処理
	protected override void RestoreGameObject()
	{		
		GameObject.FindWithTag("GrpTana9masu").SendMessage("RestoreTobira7");
	}
}
