/*
 * Base behaviour for a screen. On Start it hides the move buttons, runs the MoveStartProc hook,
 * saves the configured event if it is still OFF, and passes the inspector's left, right, back and
 * event settings to the panel wall. It then places the main camera for the current screen number,
 * either by tweening there or by snapping at once when tweening is off or the previous screen is
 * in the ignore list. MoveEndProc runs when the tween completes, or straight after a snap, and
 * subclasses override it to start their own step. The tween path holds
 * ApplicationController.onMoveLock until it ends.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;

public class ScreenController : MonoBehaviour {

	[Header( "左移動コード" )]
	public int m_LeftScreenNo;
	[Header( "右移動コード" )]
	public int m_RightScreenNo;
	[Header( "戻るコード" )]
	public int m_BackScreenNo;

	[Header( "--------------------------" )]
	[Header( "ステータス保存するか" )]
	public bool m_OnSaveEvent;
	[Header( "ステータス保存する場合は、その番号" )]
	public int m_SaveEventNo;

	[Header( "--------------------------" )]
	[Header( "元に戻るがあるか" )]
	public bool m_OnBeforeBack;
	[Header( "--------------------------" )]
	[Header( "イベント戻るがあるか" )]
	public bool m_OnEventBack;
	[Header( "イベント戻る内容" )]
	public int m_EventNo;
	[Header( "イベント戻る場合は、その画面番号" )]
	public int m_EventBackScreenNo;

	[Header( "--------------------------" )]
	[Header( "カメラを動かすか" )]
	public bool m_OnMoveCamera;
	[Header( "カメラを動かすまでの時間" )]
	public float m_MoveCameraTime = 0.8f;
	[Header( "カメラを動かさない画面" )]
	public int[] m_IgnoreMoveCameraScreen;

	Sequence m_MySequence;
	/// <summary>
	/// True only while the camera sequence is running; OnDestroy checks it to decide whether
	/// cleanup is needed.
	/// </summary>
	bool m_OnMove;

	protected virtual void Start() {
		GameObject.FindWithTag( "PanelWall" ).SendMessage( "UnDispMoveButton" );

		MoveStartProc();

		if( m_OnSaveEvent ) {
			if( ApplicationController.eventInfo[m_SaveEventNo] == Const.EventInfo.OFF ) {
				ApplicationController.SaveEventInfoProc( m_SaveEventNo );
			}
		}

		MoveButtonInfo buttonInfo = new MoveButtonInfo(
									m_LeftScreenNo,
									m_RightScreenNo,
									m_BackScreenNo,
									m_OnEventBack,
									m_EventNo,
									m_EventBackScreenNo,
									m_OnBeforeBack
		);
		GameObject.FindWithTag( "PanelWall" ).SendMessage( "SetMoveButton", buttonInfo );

		SetCameraPos setCameraPos = new SetCameraPos();
		ScreenCameraInfo info = setCameraPos.ScreenPos( ApplicationController.nowScreenNo );

		m_OnMove = false;

		// In both snap paths the move buttons appear at once and before MoveEndProc, whereas the
		// tween path shows them after a delay.
		if( m_OnMoveCamera ) {
			if( !CheckIgnoreMoveScreen() ) {
				MoveCameraProc( info );
			}
			else {
				NoMoveCameraProc( info );
				GameObject.FindWithTag( "PanelWall" ).SendMessage( "DispMoveButton" );
				MoveEndProc();
			}
		}
		else {
			NoMoveCameraProc( info );
			GameObject.FindWithTag( "PanelWall" ).SendMessage( "DispMoveButton" );
			MoveEndProc();
		}
	}

	void OnDestroy() {
		// The sequence is killed only while it is still running, so the callback cannot fire
		// MoveEndProc on a destroyed screen; the move lock it would have cleared is cleared here.
		if( m_OnMove ) {
			TweenExtensions.Kill( m_MySequence );
			ApplicationController.onMoveLock = false;
		}
	}

	/// <summary>
	/// Returns true when beforeScreenNo appears in the ignore list; an empty list returns false, so
	/// the camera tweens.
	/// </summary>
	bool CheckIgnoreMoveScreen() {
		bool flag = false;
		for(int i = 0; i < m_IgnoreMoveCameraScreen.Length; i++) {
			if( m_IgnoreMoveCameraScreen[i] == ApplicationController.beforeScreenNo ) {
				flag = true;
				break;
			}
		}
		return flag;
	}

	void MoveCameraProc(ScreenCameraInfo _info) {
		
		// Blocks item handlers during the move; the lock is cleared when the move completes or the
		// screen is left first.
		ApplicationController.onMoveLock = true;

		// Shows the move buttons after a fixed 0.8 seconds, independent of m_MoveCameraTime, so a
		// longer move shows them before the camera arrives.
		StartCoroutine( "CoDispMoveButton" );

		float cameraFOV = 0.0f;
		if( ApplicationController.onAspect919 ) {
			cameraFOV = _info.camera919FOV;
		}
		else {
			cameraFOV = _info.cameraFOV;
		}

		m_OnMove = true;

		m_MySequence = DOTween.Sequence();
			
		m_MySequence.Append( Camera.main.gameObject.transform.DOLocalMove( _info.cameraPos, m_MoveCameraTime ).OnComplete( () => {
			m_OnMove = false;

			ApplicationController.onMoveLock = false;
			MoveEndProc();
		} ) );

		// Position, rotation and field of view all run together for m_MoveCameraTime, but only the
		// position tween's completion ends the move.
		m_MySequence.Join( Camera.main.gameObject.transform.DOLocalRotate( _info.cameraRotate, m_MoveCameraTime ) );

		m_MySequence.Join( DOTween.To( 
			() => { return Camera.main.fieldOfView; },
			n => { Camera.main.fieldOfView = n; },
			cameraFOV,
			m_MoveCameraTime
		));

	}

	IEnumerator CoDispMoveButton() {
		yield return new WaitForSeconds( 0.8f );

		GameObject.FindWithTag( "PanelWall" ).SendMessage( "DispMoveButton" );
	}

	void NoMoveCameraProc(ScreenCameraInfo _info) {

		Camera.main.transform.localPosition = _info.cameraPos;
		// Snapping uses the same position, rotation and aspect-dependent field of view that the
		// tween path moves toward.
		Camera.main.transform.localRotation = Quaternion.Euler( _info.cameraRotate );
		if( ApplicationController.onAspect919 ) {
			Camera.main.fieldOfView = _info.camera919FOV;
		}
		else {
			Camera.main.fieldOfView = _info.cameraFOV;
		}
	}

	protected virtual void MoveStartProc() {
	}

	protected virtual void MoveEndProc() {
	}
}
