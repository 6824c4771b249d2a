/*
 * Toggles boenkyoCircleImage under ItemController's ItemBGCanvas: hidden on page 2, shown on page
 * 3, and hidden by RestoreGameObject. The lookup happens once in BackUpGameObjectState, before
 * HintBase draws the first page.
 */
using UnityEngine;

public class Hint44 : HintBase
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
			// Page 1 has no case, so the image keeps whatever state it had.
			case 2:
				m_BoenkyoCircleImageObj.SetActive(false);
				break;
			case 3:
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
