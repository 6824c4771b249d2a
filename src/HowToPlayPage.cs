/*
 * Shared base for the how-to-play pages: each time a page becomes active it moves the page mark
 * for the 3:4 aspect and shows either the Arabic or the default localized object, hiding the
 * other. Subclasses that override OnEnable call this first.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using DG.Tweening;

public class HowToPlayPage : MonoBehaviour {

	//-------------------------------------
	//	inspector
	//-------------------------------------
	public GameObject				m_PageMarkObj;				//! ページマークオブジェクト
	public GameObject				m_LocalizeObj;				//! ローカライズオブジェクト
	public GameObject				m_LocalizeARObj;			//! ローカライズオブジェクト(AR)

	//-------------------------------------
	//	public method
	//-------------------------------------
	// アクティブになるたびに呼ばれる
	protected virtual void OnEnable(){
		// When onAspect34 is false the page mark is not moved and keeps its scene position.
		if (ApplicationController.onAspect34) {
			// ページマーク位置を34に合わせる
			m_PageMarkObj.transform.localPosition = new Vector3 (-340f, 390f, 0f);
		}

		// 言語対応
		if (ApplicationController.language == Const.Language.ARABIC) {
			// ローカライズオブジェクト非表示
			m_LocalizeObj.SetActive (false);
			// Exactly one of the two localized objects is active after this branch.
			m_LocalizeARObj.SetActive (true);
		} else {
			// ローカライズオブジェクト表示
			m_LocalizeObj.SetActive (true);
			m_LocalizeARObj.SetActive (false);
		}
	}
}
