/*
 * Toggles boenkyoCircleImage under ItemController's ItemBGCanvas: hidden on page 1, shown on page
 * 2, and hidden again by RestoreGameObject. The object is looked up once in BackUpGameObjectState,
 * which HintBase runs before the first page is drawn.
 */
using UnityEngine;

public class Hint43 : HintBase
{
	private GameObject m_BoenkyoCircleImageObj;

	// 初期状態の保存処理
	protected override void BackUpGameObjectState()
	{
		m_BoenkyoCircleImageObj = GameObject.FindWithTag("ItemController").transform.Find("ItemBGCanvas/boenkyoCircleImage").gameObject;
	}

	// ページ表示時に呼び出される
	// HintBaseを継承したこのスクリプトのオブジェクトの状態を設定する関数
	protected override void SetObjectState()
	{
		int pageNo = m_PageNo + 1;

		switch(pageNo) {
			case 1:
				// A page outside 1 and 2 leaves the image as it was last set.
				m_BoenkyoCircleImageObj.SetActive(false);
				break;
			case 2:
				m_BoenkyoCircleImageObj.SetActive(true);
				break;
		}
	}

	// 戻る時の元に戻す処理
	protected override void RestoreGameObject()
	{
		m_BoenkyoCircleImageObj.SetActive(false);
	}
}
