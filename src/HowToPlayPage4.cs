/*
 * Fourth how-to-play page: loops an animation in which the tap image picks one spot, opens an
 * enlarged view, picks a second spot, and then swaps the item picture for a joined one. Awake
 * builds a paused DOTween sequence of five steps. OnEnable resets every object through
 * AnimationInitProc and restarts the sequence, and the last step does the same, so each loop
 * starts from one known state.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using DG.Tweening;

public class HowToPlayPage4 : HowToPlayPage {

	public GameObject				m_TapImageObj;				//! タップ画像オブジェクト
	public GameObject				m_SelectImage1Obj;			//! 選択サークル画像1オブジェクト
	public GameObject				m_SelectImage2Obj;			//! 選択サークル画像2オブジェクト
	public GameObject				m_ScaleUpObj;				//! 拡大ポラロイドオブジェクト
	public GameObject				m_ScaleUpItemImageObj;		//! 拡大ポラロイド通常アイテム画像オブジェクト
	public GameObject				m_ScaleUpJoinItemImageObj;	//! 拡大ポラロイドジョインアイテム画像オブジェクト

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
		// After a 1 s delay, the image moves from (0, -90) to (-90, -275) over 1.5 s, then the
		// first circle shows.
		sequence.Append( m_TapImageObj.transform.DOLocalMove( new Vector3(-90f, -275f, 0f), 1.5f, false ).SetDelay (1f).OnComplete (() => {
			m_SelectImage1Obj.SetActive (true);
		}));
		// The same target again, so this is a 1 s wait before the enlarged view appears.
		sequence.Append( m_TapImageObj.transform.DOLocalMove( new Vector3(-90f, -275f, 0f), 1f, false ).OnComplete(()=>{
			m_ScaleUpObj.SetActive (true);
		}));
		// 2つ目のサークルは同じ座標移動は回避できないので、ほんの少しずらす
		sequence.Append( m_TapImageObj.transform.DOLocalMoveX( -26f, 1.5f, false ).SetDelay (0.5f).OnComplete (() => {
			// Only X changes, so the image ends at (-26, -275) after a 0.5 s delay and a 1.5 s
			// move.
			m_SelectImage2Obj.SetActive (true);
		}));
		// After a 1 s delay, the image moves back to (0, -90) over 1.5 s, then the plain item
		// picture is replaced by the joined one.
		sequence.Append( m_TapImageObj.transform.DOLocalMove( new Vector3(0f, -90f, 0f), 1.5f, false ).SetDelay (1f).OnComplete(()=>{
			m_ScaleUpItemImageObj.SetActive (false);
			m_ScaleUpJoinItemImageObj.SetActive (true);
		}));
		// A 2 s hold at the same spot; one loop takes 1+1.5+1+0.5+1.5+1+1.5+2 = 10 s.
		sequence.Append( m_TapImageObj.transform.DOLocalMove( new Vector3(0f, -90f, 0f), 2f, false ).OnComplete(()=>{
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
		// Starting state for the loop: tap image at (0, -90), both circles and the enlarged view
		// hidden, plain item picture shown.
		m_TapImageObj.transform.localPosition = new Vector3 (0f, -90f, 0f);
		m_SelectImage1Obj.SetActive (false);
		m_SelectImage2Obj.SetActive (false);
		m_ScaleUpObj.SetActive (false);
		m_ScaleUpItemImageObj.SetActive (true);
		m_ScaleUpJoinItemImageObj.SetActive (false);
	}
}
