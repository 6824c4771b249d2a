/*
 * Shows a candle item in the hint's item view on page 3 only, choosing which candle from the
 * player's item list. The item and three vectors are packed into a DispHintItemInfo and sent to
 * the ItemController's DispHintItem handler. Other pages show nothing extra, because HintBase
 * clears the zoom item before each page.
 */
using UnityEngine;

public class Hint41 : HintBase
{
	// 初期状態の保存処理
	protected override void BackUpGameObjectState()
	{

	}

	// ページ表示時に呼び出される
	// HintBaseを継承したこのスクリプトのオブジェクトの状態を設定する関数
	protected override void SetObjectState()
	{
		// m_PageNo is zero-based, so adding one lines it up with the 1-based case labels and the
		// Page1, Page2 child names.
		int pageNo = m_PageNo + 1;
		
		DispHintItemInfo data = new DispHintItemInfo();		
		switch(pageNo) {
			case 3:
				// Candles are checked in order: CANDLE3_FIRE if not deleted, else CANDLE2 if not
				// deleted, else CANDLE1. For example, CANDLE3_FIRE deleted and CANDLE2 still held
				// gives CANDLE2.
				if (ApplicationController.itemInfo[Const.Item.CANDLE3_FIRE] != Const.ItemInfo.DELETE_ITEM) {
					data = new DispHintItemInfo(Const.Item.CANDLE3_FIRE, new Vector3(0.0398f, 0.0026f, 0f), new Vector3(0, 0, 0), new Vector3(0.7f, 0.7f, 0.7f));
				} else if (ApplicationController.itemInfo[Const.Item.CANDLE2] != Const.ItemInfo.DELETE_ITEM) {
					data = new DispHintItemInfo(Const.Item.CANDLE2, new Vector3(0.0444f, 0.0012f, 0f), new Vector3(0, 0, 0), new Vector3(0.7f, 0.7f, 0.7f));
				} else {
					data = new DispHintItemInfo(Const.Item.CANDLE1, new Vector3(0.0349f, 0.0054f, 0f), new Vector3(0, 0, 0), new Vector3(0.7f, 0.7f, 0.7f));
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
