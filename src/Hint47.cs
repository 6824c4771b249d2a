/*
 * On page 2 only, sends the ItemController a DispHintItemInfo for KOSEN and three vectors, so that
 * item is shown in the hint. Other pages add nothing, because HintBase clears the zoom item before
 * each page.
 */
using UnityEngine;

public class Hint47 : HintBase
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
				DispHintItemInfo data = new DispHintItemInfo(Const.Item.KOSEN, new Vector3(0.0349f, 0.0175f, 0f), new Vector3(0, 0, 0), new Vector3(0.6f, 0.6f, 0.6f));
				GameObject.FindWithTag("ItemController").SendMessage("DispHintItem", data);
				break;
		}
	}

	// 戻る時の元に戻す処理
	protected override void RestoreGameObject()
	{

	}
}
