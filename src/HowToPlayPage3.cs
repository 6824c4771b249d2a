/*
 * Third how-to-play page: loops an animation of a tap image moving to a spot, showing a selection
 * circle, then an enlarged view. Awake builds a paused DOTween sequence; OnEnable resets the
 * objects and restarts it, and the last step restarts it again so it repeats.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using DG.Tweening;

public class HowToPlayPage3 : HowToPlayPage {

	public GameObject				m_TapImageObj;				//! タップ画像オブジェクト
	public GameObject				m_SelectImageObj;			//! 選択サークル画像オブジェクト
	public GameObject				m_ScaleUpObj;				//! 拡大ポラロイドオブジェクト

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
		// After a 1 s delay, the image moves from (0, -70) to (-16, -275) over 1.5 s, then the
		// circle appears.
		sequence.Append( m_TapImageObj.transform.DOLocalMove( new Vector3(-16f, -275f, 0f), 1.5f, false ).SetDelay (1f).OnComplete (() => {
			m_SelectImageObj.SetActive (true);
		}));
		// The target is the same as the last step, so this acts as a 1.5 s wait before the
		// enlarged view shows.
		sequence.Append( m_TapImageObj.transform.DOLocalMove( new Vector3(-16f, -275f, 0f), 1.5f, false ).OnComplete(()=>{
			m_ScaleUpObj.SetActive (true);
		}));
		// A 2 s hold, then reset and restart; each loop takes 6 s.
		sequence.Append( m_TapImageObj.transform.DOLocalMove( new Vector3(-16f, -275f, 0f), 2f, false ).OnComplete(()=>{
			this.AnimationInitProc ();
			sequence.Restart (true, -1);
		}));
		sequence.Pause();
	}
	
	// アクティブになるたびに呼ばれる
	protected override void OnEnable ()
	{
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
		// Puts the tap image back at the start position used by the first step.
		m_TapImageObj.transform.localPosition = new Vector3 (0f, -70f, 0f);
		m_SelectImageObj.SetActive (false);
		m_ScaleUpObj.SetActive (false);
	}
}
