/*
 * Drives a paged hint panel. On Start it finds its PageN children and buttons, chooses the opening
 * page, lets a subclass back up scene state, then shows that page. Each page display clears
 * leftover zoom items, calls the subclass's SetObjectState hook, moves the main camera to the
 * page's screen, refreshes the arrow and answer buttons, and may record a viewed event. Arrow taps
 * play a sound and a short punch-scale tween; only when the tween completes does m_PageNo change
 * and the page redraw.
 */
using UnityEngine;
using DG.Tweening;

public class HintBase : MonoBehaviour
{
	
	//*****************************
	// 共通部
	//*****************************
	
	public int[] m_ScreenNo = new int[2];
	/// <summary>
	/// A value of 0 means the hint never opens part-way. Otherwise, when the current screen equals
	/// m_HintScreenNo, the 1-based m_StartPageNo is shown first; for example, 2 opens Page2 at
	/// index 1.
	/// </summary>
	public int m_HintScreenNo;
	public int m_StartPageNo;
	
	private GameObject[] m_PageObj = new GameObject[2];
	int m_PageCount;
	/// <summary>
	/// Zero-based index of the page on view, shared with subclasses. It indexes both m_PageObj and
	/// m_ScreenNo.
	/// </summary>
	protected int m_PageNo;
	
	
	
	private GameObject m_RightButtonObj;
	private GameObject m_LeftButtonObj;
	private GameObject m_AnswerButtonObj;
	private GameObject m_CloseImageObj;
	
	private bool m_OnButton = false;	// ボタンが押された時の二重処理を防ぐフラグ
	private bool m_OnClose = false;		// 閉じるボタンの二重処理を防ぐフラグ

	// 回答ボタンを表示するかどうか
	public bool m_OnAnswer;
	
	/// <summary>
	/// When m_OnEvent is set, reaching the 1-based page m_SaveEventPageNo records event m_EventNo.
	/// </summary>
	public bool m_OnEvent;
	public int m_EventNo;	
	public int m_SaveEventPageNo;
	
	private void Start()
	{		
		m_RightButtonObj = gameObject.transform.Find("HintRightButton").gameObject;
		m_LeftButtonObj = gameObject.transform.Find("HintLeftButton").gameObject;
		m_AnswerButtonObj = gameObject.transform.Find("HintAnswerButton").gameObject;
		m_CloseImageObj = gameObject.transform.Find("HintCloseButton/CloseImage").gameObject;

		// With onAspect34 set, the buttons move to fixed spots. The answer button shares the right
		// arrow's spot, and SetDispButton never shows the two together.
		if (ApplicationController.onAspect34) {
			m_RightButtonObj.transform.localPosition = new Vector3(310f, -378f, 0f);
			m_LeftButtonObj.transform.localPosition = new Vector3(-310f, -378f, 0f);
			m_AnswerButtonObj.transform.localPosition = new Vector3(310f, -378f, 0f);
		}

		// The page array is rebuilt from m_ScreenNo's length, replacing the two-slot default.
		m_PageCount = m_ScreenNo.Length;
		m_PageObj = new GameObject[m_PageCount];
		for(int i=0;i<m_PageObj.Length;i++) {
			string objName = "Page" + (i + 1);
			m_PageObj[i] = gameObject.transform.Find(objName).gameObject;
		}
		
		// オブジェクトをすべて非アクティブ化する
		for(int i=0;i<m_PageObj.Length;i++) {
			// All pages start hidden so that DispPage can activate just the chosen one.
			m_PageObj[i].SetActive(false);
		}
		
		// ヒント対象の画面にいるかどうか
		if (m_HintScreenNo != 0 && ApplicationController.nowScreenNo == m_HintScreenNo) {
			// 途中からのヒントはスタートページから表示する
			m_PageNo = m_StartPageNo - 1;
		}
		else {
			// 最初からのヒント表示
			m_PageNo = 0;
		}
		
		// This runs once, before the first DispPage, so fields a subclass fills here, such as
		// Hint43's image or Hint53's backups, exist when SetObjectState first uses them.
		BackUpGameObjectState();
		
		// ヒント表示
		DispPage();
	}
	
	private void DispPage()
	{
		// The arrow handlers hide the old page before changing m_PageNo, so this leaves only one
		// page active.
		m_PageObj[m_PageNo].SetActive(true);
		
		// ズーム中のアイテムがあったら消しておく
		GameObject.FindWithTag("ItemController").SendMessage("DeleteZoomItem");
		// The zoom background is turned off here for every page. A subclass that needs it sends
		// DispZoomItemBGForHint true again from SetObjectState, which runs next.
		GameObject.FindWithTag("ItemController").SendMessage("DispZoomItemBGForHint", false);		
		
		SetObjectState();
		
		// ヒントのカメラ位置設定
		SetCameraPos();
		
		SetDispButton();
		
		// ヒント表示イベントの保存
		SaveEventInfo();
	}

	// 初期状態の保存処理
	protected virtual void BackUpGameObjectState()
	{
		
	}
	
	private void SetCameraPos()
	{		
		SetCameraPos setCameraPos = new SetCameraPos();

		// The page index picks the screen. For example, m_PageNo 1 with m_ScreenNo {5, 8} asks for
		// screen 8's camera info.
		ScreenCameraInfo screenCameraInfo = setCameraPos.ScreenPos(m_ScreenNo[m_PageNo]);

		// カメラをページの画面位置に移動する
		GameObject mainCameraObj = Camera.main.gameObject;
		mainCameraObj.transform.localPosition = screenCameraInfo.cameraPos;
		mainCameraObj.transform.localRotation = Quaternion.Euler(screenCameraInfo.cameraRotate);
		// When onAspect919 is set, camera919FOV is used; otherwise cameraFOV is used.
		if (ApplicationController.onAspect919) {
			mainCameraObj.GetComponent<Camera>().fieldOfView = screenCameraInfo.camera919FOV;
		} else {
			mainCameraObj.GetComponent<Camera>().fieldOfView = screenCameraInfo.cameraFOV;
		}
	}
	
	private void SetDispButton()
	{
		// All three buttons are hidden, then re-enabled by rule. With three pages (pageMax 2),
		// index 0 shows the right arrow only, index 1 shows both arrows, and index 2 shows the
		// left arrow plus the answer button if m_OnAnswer is set. A one-page hint shows no arrows.
		m_RightButtonObj.SetActive(false);
		m_LeftButtonObj.SetActive(false);
		m_AnswerButtonObj.SetActive(false);
		
		// 最後のページ番号
		int pageMax = m_PageObj.Length - 1;
		
		// 最後のページではなかったら遷移ボタンを表示する
		if (m_PageNo < pageMax) {
			m_RightButtonObj.SetActive(true);
		} 
		if (m_PageNo > 0) {
			m_LeftButtonObj.SetActive(true);
		}
		
		// 回答ボタン
		if (m_OnAnswer && m_PageNo == pageMax) {
			m_AnswerButtonObj.SetActive(true);
		}
	}

	private void OnRightButton()
	{
		// m_OnButton is shared by the right, left and answer handlers, so a tap during any running
		// tween is dropped until that tween's OnComplete clears the flag.
		if (m_OnButton) return;
		
		m_OnButton = true;
		// ボタンタップ音再生
		GameObject.FindWithTag("AudioMixerController").SendMessage("PlaySystemButtonTapSound");
		m_RightButtonObj.transform.Find("RightImageObj").transform.DOPunchScale(new Vector3(0.5f, 0.5f, 0.5f), 0.1f, 1, 0).OnComplete(()=>
		                                                                                                                                   {
			// The current page is hidden before the increment. The index stays in range because
			// the right arrow is only active below the last page.
			m_PageObj[m_PageNo].SetActive(false);
			m_PageNo++;
			DispPage();
			m_OnButton = false;
		}
		                                                                                                                                   );
	}

	// ページ表示時に呼び出される
	// HintBaseを継承したこのスクリプトのオブジェクトの状態を設定する関数
	protected virtual void SetObjectState()
	{
	}
	
	// ヒント表示イベントの保存
	private void SaveEventInfo()
	{
		// このヒントではイベント発生させない
		if (!m_OnEvent) return;

		// 保存対象のページではないときは処理を抜ける
		if (m_SaveEventPageNo == 0) return;

		// m_SaveEventPageNo is 1-based, so it is compared with m_PageNo + 1; for example, 3
		// matches the third page. Only an event still OFF is saved, so revisiting the page saves
		// nothing again.
		if (m_SaveEventPageNo == m_PageNo + 1) {
			// 見たことのないイベントだったら保存する
			if (ApplicationController.eventInfo[m_EventNo] == Const.EventInfo.OFF) {
				ApplicationController.SaveEventInfoProc(m_EventNo);
			}
		}
	}	

	private void OnLeftButton()
	{
		if (m_OnButton) return;
		
		m_OnButton = true;
		// ボタンタップ音再生
		GameObject.FindWithTag("AudioMixerController").SendMessage("PlaySystemButtonTapSound");
		m_LeftButtonObj.transform.Find("LeftImageObj").transform.DOPunchScale(new Vector3(0.5f, 0.5f, 0.5f), 0.1f, 1, 0).OnComplete(()=>
		                                                                                                                                 {
			// The left arrow is only active when m_PageNo is above 0, so the decrement never goes
			// below zero.
			m_PageObj[m_PageNo].SetActive(false);
			m_PageNo--;
			DispPage();
			m_OnButton = false;
		}
		                                                                                                                                 );
	}
	
	private void OnAnserButton()
	{
		if (m_OnButton) return;
		
		m_OnButton = true;
		// ボタンタップ音再生
		GameObject.FindWithTag("AudioMixerController").SendMessage("PlaySystemButtonTapSound");
		m_AnswerButtonObj.transform.Find("AnswerImageObj").transform.DOPunchScale(new Vector3(0.5f, 0.5f, 0.5f), 0.1f, 1, 0).OnComplete(()=>
                                                                                                           {
			// Debug builds send DispAnswerBoard; other builds send DispWatchAdsAnswerBoard. Either
			// way the flag is cleared so the buttons work again.
			if(Debug.isDebugBuild) {
				GameObject.FindWithTag("UIController").SendMessage("DispAnswerBoard");
			}
			else {
				GameObject.FindWithTag("UIController").SendMessage("DispWatchAdsAnswerBoard");
			}
			m_OnButton = false;
		}
		                                                                                                           );
	}

	private void OnCloseButton()
	{
		// A second tap while closing is ignored, so CloseProc runs once.
		if (m_OnClose) return;
		m_OnClose = true;
		// ボタンタップ音再生
		GameObject.FindWithTag("AudioMixerController").SendMessage("PlaySystemButtonTapSound");
		m_CloseImageObj.transform.DOPunchScale(new Vector3(0.5f, 0.5f, 0.5f), 0.1f, 1, 0).OnComplete(()=>
		                                                    {
			// Closing is handed to the parent's CloseProc handler, and m_OnClose is never cleared
			// in this class.
			transform.parent.SendMessage("CloseProc");
		}
		                                                    );
	}

	// 戻る時の元に戻す処理
	protected virtual void RestoreGameObject()
	{
		
	}

}
