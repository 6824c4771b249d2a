/*
 * Slides this object along one local axis between the position it has at Awake and that position
 * offset by m_MoveDistance. SetInitProc snaps it to either end according to an event flag, and the
 * Open/Close methods tween it there with DOTween, guarded by m_OnOpen so that repeated calls are
 * ignored.
 */
using UnityEngine;
using DG.Tweening;

public class HikidashiController : MonoBehaviour {
	
	public m_OpenDirection Type;
	public float m_MoveDistance;

	public float m_OpenTime = 0.75f;
	public float m_CloseTime = 0.75f;

	public bool m_OnOpenEvent;
	public int m_EventNo;

	Vector3 m_OpenPos;
	Vector3 m_PosBK;
	bool m_OnOpen;

	public enum m_OpenDirection{
		x,
		y,
		z
	}

	void Awake(){
		
		// Both ends come from the local position at Awake, so the starting position becomes the
		// closed end; for example, axis y, distance 0.3 and start (0, 1, 0) give an open position
		// of (0, 1.3, 0).
		m_OpenPos = gameObject.transform.localPosition;
		if( Type == m_OpenDirection.x ){
			//m_OpenPos.localPosition.xをdistance分プラス
			m_OpenPos.x += m_MoveDistance;
		}else if( Type == m_OpenDirection.y ){
			//m_OpenPos.localPosition.yをdistance分プラス
			m_OpenPos.y += m_MoveDistance;
		}else{
			//m_OpenPos.localPosition.zをdistance分プラス
			m_OpenPos.z += m_MoveDistance;
		}

		m_PosBK = gameObject.transform.localPosition;
		InitProc ();
	}

	void InitProc(){
		m_OnOpen = false;
	}

	void SetInitProc(){

		InitProc ();

		if (m_OnOpenEvent) {
			if (ApplicationController.eventInfo [m_EventNo] == Const.EventInfo.ON) {
				OpenStateHikidashi ();
			} else {
				CloseStateHikidashi ();
			}
		} else {
			CloseStateHikidashi ();
		}
	}
	
	void OpenHikidashi(){
		if (m_OnOpen) {
			return;
		}

		m_OnOpen = true;

		SoundProc ();

		Sequence seq = DOTween.Sequence ();
		seq.Append (transform.DOLocalMove (m_OpenPos, m_OpenTime));
	}

	/// <summary>
	/// Virtual so subclasses can change the sound; it plays on both open and close.
	/// </summary>
	protected virtual void SoundProc(){
		GameObject.FindWithTag( "AudioMixerController" ).SendMessage( "PlayOpenHikidashiSound" );
	}

	void CloseHikidashi(){
		
		if (!m_OnOpen) {
			return;
		}

		m_OnOpen = false;

		SoundProc ();

		Sequence seq = DOTween.Sequence ();
		seq.Append (transform.DOLocalMove (m_PosBK, m_CloseTime));
	}

	void OpenStateHikidashi(){
		gameObject.transform.localPosition = m_OpenPos;
		m_OnOpen = true;
	}

	void CloseStateHikidashi(){
		gameObject.transform.localPosition = m_PosBK;
		m_OnOpen = false;
	}
}
