/*
 * Second how-to-play page: loops a short animation of a tap image moving to a spot, showing a
 * selection circle, then opening a door. Awake builds one paused DOTween sequence; OnEnable resets
 * the objects and restarts it. The last step of the sequence resets and restarts it again, so the
 * animation repeats for as long as the page is active.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using DG.Tweening;

public class HowToPlayPage2 : HowToPlayPage {

	public GameObject				m_TapImageObj;				//! タップ画像オブジェクト
	public GameObject				m_SelectImageObj;			//! 選択サークル画像オブジェクト
	public GameObject				m_DoorObj;					//! 扉オブジェクト
	public GameObject				m_OpenDoorObj;				//! 扉空いたオブジェクト

	//-------------------------------------
	//	member
	//-------------------------------------
	private Sequence     sequence;								//! シーケンスアニメーション

	//-------------------------------------
	//	public method
	//-------------------------------------
	// 初期化
	void Awake ()
	{
		// アニメーションを初期化
		sequence = DOTween.Sequence();
		// After a 1 s delay, the tap image moves to (-16, -275) over 1.5 s and then shows the
		// selection circle.
		sequence.Append( m_TapImageObj.transform.DOLocalMove( new Vector3(-16f, -275f, 0f), 1.5f, false ).SetDelay (1f).OnComplete (() => {
			m_SelectImageObj.SetActive (true);
		}));
		// Moves back to (0, -70) over 1.5 s, then swaps the closed door for the open one.
		sequence.Append( m_TapImageObj.transform.DOLocalMove( new Vector3(0f, -70f, 0f), 1.5f, false ).OnComplete(()=>{
			m_DoorObj.SetActive (false);
			m_OpenDoorObj.SetActive (true);
		}));
		// Tweening to the position it already has acts as a 2 s pause; the loop then takes 6 s in
		// all.
		sequence.Append( m_TapImageObj.transform.DOLocalMove( new Vector3(0f, -70f, 0f), 2f, false ).OnComplete(()=>{
			this.AnimationInitProc ();
			sequence.Restart (true, -1);
		}));
		// Paused so nothing plays until OnEnable restarts it.
		sequence.Pause();
	}
	
	// アクティブになるたびに呼ばれる
	protected override void OnEnable ()
	{
		// Awake runs before OnEnable, so the sequence exists before this restart.
		base.OnEnable ();

		// 毎回初期化
		this.AnimationInitProc ();

		// アニメーションスタート
		sequence.Restart (true, -1);
	}

	//-------------------------------------
	//	private method
	//-------------------------------------
	// シーケンスアニメーション初期化
	private void AnimationInitProc(){
		m_TapImageObj.transform.localPosition = new Vector3 (0f, -70f, 0f);
		m_SelectImageObj.SetActive (false);
		m_DoorObj.SetActive (true);
		m_OpenDoorObj.SetActive (false);
	}
}
