/*
 * On page 3 only, turns the zoom background back on and shows OUGI over it. HintBase switches that
 * background off before every SetObjectState call, so this page must re-enable it.
 */
using UnityEngine;

public class Hint49 : HintBase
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
			case 3:
				// The background is switched on before the item is sent.
				GameObject.FindWithTag("ItemController").SendMessage("DispZoomItemBGForHint", true);
				DispHintItemInfo data = new DispHintItemInfo(Const.Item.OUGI, new Vector3(0f, -0.038f, 0f), new Vector3(0, 0, 0), new Vector3(1f, 1f, 1f));
				GameObject.FindWithTag("ItemController").SendMessage("DispHintItem", data);
				break;
		}
	}

	// 戻る時の元に戻す処理
	protected override void RestoreGameObject()
	{

	}
}
