/*
 * On page 1, turns the zoom background back on and shows MAKIMONO over it. HintBase turns that
 * background off before each page, so later pages show neither the background nor the item.
 */
using UnityEngine;

public class Hint52 : HintBase
{
	// 初期状態の保存処理
	protected override void BackUpGameObjectState()
	{
	}

	// ページ表示時に呼び出される
	// HintBaseを継承したこのスクリプトのオブジェクトの状態を設定する関数
	protected override void SetObjectState()
	{
		// With a start page above 1, page 1 is still drawn when the player steps back to it.
		int pageNo = m_PageNo + 1;

		switch(pageNo) {
			case 1:
				GameObject.FindWithTag("ItemController").SendMessage("DispZoomItemBGForHint", true);
				DispHintItemInfo data = new DispHintItemInfo(Const.Item.MAKIMONO, new Vector3(0f, -0.0153f, 0f), new Vector3(0, 0, 0), new Vector3(1f, 1f, 1f));
				GameObject.FindWithTag("ItemController").SendMessage("DispHintItem", data);
				break;
		}
	}

	// 戻る時の元に戻す処理
	protected override void RestoreGameObject()
	{

	}
}
