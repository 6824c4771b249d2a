/*
 * On page 3 only, turns the zoom background back on and shows LAST_KEY over it. HintBase switches
 * the background off before every page, so this page re-enables it first and then sends the item.
 */
using UnityEngine;

public class Hint59 : HintBase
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
				GameObject.FindWithTag("ItemController").SendMessage("DispZoomItemBGForHint", true);
				DispHintItemInfo data = new DispHintItemInfo(Const.Item.LAST_KEY, new Vector3(0.0117f, -0.0077f, 0f), new Vector3(0, 0, 0), new Vector3(1f, 1f, 1f));
				GameObject.FindWithTag("ItemController").SendMessage("DispHintItem", data);
				break;
		}
	}

	// 戻る時の元に戻す処理
	protected override void RestoreGameObject()
	{

	}
}
