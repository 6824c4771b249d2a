using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// On the object tagged PanelWall. Shows one view at a time, made from "Screen/Screen" + number
/// under this object, and keeps the view's MoveButtonInfo for the left, right and back buttons.
/// The view's own Start places the camera and sends SetMoveButton.
/// </summary>
public class PanelWallController : MonoBehaviour {

	public Image m_LeftImage;
	public GameObject m_RightButtonObj;
	public GameObject m_BackButtonObj;

	private GameObject m_ScreenObj;
	private MoveButtonInfo m_MoveButtonInfo;

	// ゲーム開始時は最初の画面
	private void GameStartInitProc() {
		OnScreenButton( 100 );
	}

	private void OnScreenButton(int _screenNo) {
		// 表示中の画面を消す
		ClearScreen();
		GameObject.FindWithTag( "UIController" ).SendMessage( "DispLockImage", false );

		ApplicationController.beforeScreenNo = ApplicationController.nowScreenNo;
		ApplicationController.nowScreenNo = _screenNo;

		m_ScreenObj = (GameObject)Instantiate( Resources.Load( "Screen/Screen" + _screenNo ) );
		m_ScreenObj.transform.SetParent( this.gameObject.transform, false );
		m_ScreenObj.transform.localPosition = new Vector3( 0.0f, 0.0f, 0.0f );
	}

	private void ClearScreen() {
		if( m_ScreenObj != null ) {
			Destroy( m_ScreenObj );
		}
	}

	// ヒントと答えの間は画面を隠す
	private void UnDispScreen() {
		m_ScreenObj.SetActive( false );
	}

	private void DispScreen() {
		m_ScreenObj.SetActive( true );
	}

	private void SetMoveButton(MoveButtonInfo _info) {
		m_MoveButtonInfo = _info;

		BackButton backButton = m_BackButtonObj.GetComponent<BackButton>();
		backButton.m_ScreenNo = _info.onBeforeBack ? ApplicationController.beforeScreenNo : _info.backNo;
		backButton.m_UseEvent = _info.onEventBack;
		backButton.m_EventNo = _info.eventNo;
		backButton.m_EventScreenNo = _info.eventBackNo;
	}

	// Only the buttons that lead somewhere come back.
	private void DispMoveButton() {
		m_LeftImage.enabled = m_MoveButtonInfo.leftNo != 0;
		m_RightButtonObj.SendMessage( m_MoveButtonInfo.rightNo != 0 ? "UnHideButton" : "HideButton" );
		m_BackButtonObj.SendMessage( BackScreenNo() != 0 ? "UnHideButton" : "HideButton" );
	}

	private void UnDispMoveButton() {
		m_LeftImage.enabled = false;
		m_RightButtonObj.SendMessage( "HideButton" );
		m_BackButtonObj.SendMessage( "HideButton" );
	}

	// Where a back tap leads now, as BackButton decides it.
	private int BackScreenNo() {
		BackButton backButton = m_BackButtonObj.GetComponent<BackButton>();
		if( backButton.m_UseEvent && ApplicationController.eventInfo[backButton.m_EventNo] == Const.EventInfo.ON ) {
			return backButton.m_EventScreenNo;
		}
		return backButton.m_ScreenNo;
	}

	// The left button's tap comes straight here; the right one through RightButton.
	public void LeftButtonProc() {
		if( m_MoveButtonInfo.leftNo != 0 ) {
			OnScreenButton( m_MoveButtonInfo.leftNo );
		}
	}

	private void RightButtonProc() {
		if( m_MoveButtonInfo.rightNo != 0 ) {
			OnScreenButton( m_MoveButtonInfo.rightNo );
		}
	}
}
