/*
 * On page 3 only, shows one of two ABURAAGE items through the ItemController's DispHintItem
 * handler. Which one is shown depends on whether ABURAAGE2 is still in the player's item list.
 */
using UnityEngine;

public class Hint50 : HintBase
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

		DispHintItemInfo data = new DispHintItemInfo();
		switch(pageNo) {
			case 3:
				// ABURAAGE2 is shown while it is not marked DELETE_ITEM; once it is deleted,
				// ABURAAGE1 is shown with its own vectors.
				if (ApplicationController.itemInfo[Const.Item.ABURAAGE2] != Const.ItemInfo.DELETE_ITEM) {
					data = new DispHintItemInfo(Const.Item.ABURAAGE2, new Vector3(0.04f, 0.0029f, 0f), new Vector3(0, 0, 0), new Vector3(0.7f, 0.7f, 0.7f));
				} else {
					data = new DispHintItemInfo(Const.Item.ABURAAGE1, new Vector3(0.0392f, 0.0135f, 0f), new Vector3(0, 0, 0), new Vector3(0.7f, 0.7f, 0.7f));
				}
				GameObject.FindWithTag("ItemController").SendMessage("DispHintItem", data);
				break;
		}
	}

	// 戻る時の元に戻す処理
	protected override void RestoreGameObject()
	{

	}
}
