/*
 * On page 2 only, sends the ItemController a DispHintItemInfo for LAST_KEY and three vectors.
 * Unlike Hint59, the zoom background is not turned back on here.
 */
using UnityEngine;

public class Hint60 : HintBase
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
			case 2:
				DispHintItemInfo data = new DispHintItemInfo(Const.Item.LAST_KEY, new Vector3(0.0414f, -0.0452f, 0f), new Vector3(0, 0, 0), new Vector3(0.7f, 0.7f, 0.7f));
				GameObject.FindWithTag("ItemController").SendMessage("DispHintItem", data);
				break;
		}
	}

	// 戻る時の元に戻す処理
	protected override void RestoreGameObject()
	{

	}
}
