/*
 * Runs a five-page how-to-play panel with left, right and close buttons. Start fills a page table
 * and, for the 3:4 aspect, moves the arrow buttons. Each button plays a tap sound and a
 * punch-scale tween, and only acts when that tween completes. m_OnButton blocks further presses
 * while a tween runs, and the left and right handlers wrap the page index around at either end.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using DG.Tweening;

public class HowToPlayBoard : MonoBehaviour {

	//-------------------------------------
	//	inspector
	//-------------------------------------
	public GameObject				m_Page1Obj;					//! Page1オブジェクト
	public GameObject				m_Page2Obj;					//! Page2オブジェクト
	public GameObject				m_Page3Obj;					//! Page3オブジェクト
	public GameObject				m_Page4Obj;					//! Page4オブジェクト
	public GameObject				m_Page5Obj;					//! Page5オブジェクト
	public GameObject				m_LeftButtonObj;			//! 左ボタンオブジェクト
	public GameObject				m_RightButtonObj;			//! 右ボタンオブジェクト
	public GameObject				m_LeftButtonImageObj;		//! 左ボタン画像オブジェクト
	public GameObject				m_RightButtonImageObj;		//! 右ボタン画像オブジェクト
	public GameObject				m_CloseImageObj;			//! 閉じるボタン画像オブジェクト

	//-------------------------------------
	//	member
	//-------------------------------------
	GameObject[]					m_PageObjTable = new GameObject[5];		// ページテーブル
	/// <summary>
	/// Index into m_PageObjTable of the page being shown; it starts at 0, so the first page is
	/// treated as showing.
	/// </summary>
	private int						m_PageNo;					//! ページNo
	/// <summary>
	/// Set true when a button tween starts and cleared in its OnComplete, so presses during the 0.1
	/// s animation are ignored.
	/// </summary>
	private bool					m_OnButton;					//! ボタンON/OFF

	//-------------------------------------
	//	public method
	//-------------------------------------
	// Use this for initialization
	void Start () {

		//-------------------------------------
		//	初期化
		//-------------------------------------
		if (ApplicationController.onAspect34) {
			// 左右ボタンの位置
			m_LeftButtonObj.transform.localPosition = new Vector3 (-310f, -340f, 0f);
			// Only applied when onAspect34 is set; otherwise the buttons keep their positions from
			// the scene.
			m_RightButtonObj.transform.localPosition = new Vector3 (310f, -340f, 0f);
		}

		m_PageNo = 0;

		// ページテーブルを生成
		m_PageObjTable [0] = m_Page1Obj;
		m_PageObjTable [1] = m_Page2Obj;
		m_PageObjTable [2] = m_Page3Obj;
		m_PageObjTable [3] = m_Page4Obj;
		m_PageObjTable [4] = m_Page5Obj;
	}

	// ButtonTriggerEventから呼ばれる
	public void OnLeftButton(){
		// アニメーション中なら何もしない
		if (m_OnButton) {
			return;
		}

		// ボタン音
		GameObject.FindWithTag ("AudioMixerController").SendMessage ("PlaySystemButtonTapSound");

		//----------------------------------
		//	ボタンアニメーション
		//----------------------------------
		m_OnButton = true;
		// The page change runs in OnComplete, so the page flips only after the punch ends.
		m_LeftButtonImageObj.transform.DOPunchScale (new Vector3 (0.5f, 0.5f, 0.5f), 0.1f, 1).OnComplete (() => {
			// 表示中のものをOFF
			m_PageObjTable [m_PageNo].SetActive (false);

			// ページ減らす
			m_PageNo--;
			// Going left from the first page wraps to the last: index 0 becomes -1, which is then
			// set to 4.
			if( m_PageNo < 0 ){
				m_PageNo = 4;
			}

			// ページ切り替え
			m_PageObjTable [m_PageNo].SetActive (true);

			m_OnButton = false;
		});
	}

	// ButtonTriggerEventから呼ばれる
	public void OnRightButton(){
		// アニメーション中なら何もしない
		if (m_OnButton) {
			return;
		}

		// ボタン音
		GameObject.FindWithTag ("AudioMixerController").SendMessage ("PlaySystemButtonTapSound");

		//----------------------------------
		//	ボタンアニメーション
		//----------------------------------
		m_OnButton = true;
		m_RightButtonImageObj.transform.DOPunchScale (new Vector3 (0.5f, 0.5f, 0.5f), 0.1f, 1).OnComplete (() => { 
			// 表示中のものをOFF
			m_PageObjTable [m_PageNo].SetActive (false);

			// ページ増やす
			m_PageNo++;
			// Going right from the last page wraps to the first: index 4 becomes 5, which is then
			// set to 0.
			if (m_PageNo > 4) {
				m_PageNo = 0;
			}

			// ページ切り替え
			m_PageObjTable [m_PageNo].SetActive (true);

			m_OnButton = false;
		});
	}

	// ButtonTriggerEventから呼ばれる
	public void OnCloseButton(){
		// アニメーション中なら何もしない
		if (m_OnButton) {
			return;
		}

		// ボタン音
		GameObject.FindWithTag ("AudioMixerController").SendMessage ("PlaySystemButtonTapSound");

		//----------------------------------
		//	ボタンアニメーション
		//----------------------------------
		m_OnButton = true;
		// m_OnButton is left true here, so no other button acts while the board waits to be
		// destroyed.
		m_CloseImageObj.transform.DOPunchScale (new Vector3 (0.5f, 0.5f, 0.5f), 0.2f, 1).OnComplete (() => { 
			// ゲームオブジェクトを削除
			Destroy(this.gameObject);
		});
	}
}
