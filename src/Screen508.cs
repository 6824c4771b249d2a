/*
 * Plays the firefly scene as one DOTween sequence started from MoveEndProc: the firefly steps
 * forward, the camera approaches and turns, then follows it inside over 8 seconds. The end of the
 * turn triggers AnimKawaIwa. The end of the final move triggers the area effect and WaitEndProc,
 * which saves SHIKAKE38, waits 4 seconds, deletes the firefly and returns to screen 505.
 */
using UnityEngine;
using DG.Tweening;
using System.Collections;

/// <summary>
/// 小（鍵使用後）
/// </summary>
public class Screen508 : ScreenController
{
	public GameObject		m_HotaruImageObj;	//蛍登場演出のため

	private GameObject		m_KagoHotaruObj;	//蛍オブジェ


	//-----------------------------------------------------
	// 開始
	//-----------------------------------------------------
	protected override void Start()
	{
		m_HotaruImageObj.SetActive(false);

		//蛍オブジェ検索
		GameObject[] findObj = GameObject.FindGameObjectsWithTag("EFFBoxFirefly");
		// Keeps the last match in m_KagoHotaruObj, so when several objects share the EFFBoxFirefly
		// tag, the order FindGameObjectsWithTag returns decides which one moves.
		for(int i=0; i<findObj.Length; i++)
		{
			m_KagoHotaruObj = findObj[i];
		}

		base.Start();
	}


	//-----------------------------------------------------
	// 移動終了
	//-----------------------------------------------------
	protected override void MoveEndProc()
	{
		base.MoveEndProc();


		// Append steps run one after another and Join steps start with the most recent Append, so
		// the turn plays together with the approach.
		Sequence seq = DOTween.Sequence();

		//蛍がカゴの前に移動
		Vector3 pos = m_KagoHotaruObj.transform.localPosition;
		pos.z += 0.5f;
		seq.Append(m_KagoHotaruObj.transform.DOLocalMove(pos, 0.5f));	//移動

		//蛍画像演出
		m_HotaruImageObj.SetActive(true);
		// Started outside the sequence, so the image animation runs from arrival while the
		// sequence is still in its first steps.
		m_HotaruImageObj.SendMessage("StartAnim");


		//蛍に近づく
		seq.Append(Camera.main.gameObject.transform.
			DOLocalMove(new Vector3(-9.462f, 1.4f, -2.0f), 1.5f).SetDelay(4.0f));

		//振り返る
		seq.Join(Camera.main.gameObject.transform.
			DOLocalRotate(new Vector3(0.0f, 275.0f, 0.0f), 1.5f).
			OnComplete(() =>
		{
			//川岩表示
			GameObject.FindWithTag("GrpKawaIwa").SendMessage("AnimKawaIwa");
		}));


		//蛍と一緒に室内へ
		seq.Append(Camera.main.gameObject.transform.
			DOLocalMove(new Vector3(-19.0f, 1.4f, -1.65f), 8.0f).OnComplete(() =>
		{
			//蛍の瞬き効果
			GameObject.FindWithTag("RoomController").SendMessage("DispHotaruAreaEffect");

			//ここで一旦待ち
			StartCoroutine(WaitEndProc());
		}));
	}

	//画像移動終了待ち
	IEnumerator WaitEndProc()
	{
		//仕掛け㊳完了
		ApplicationController.SaveEventInfoProc(Const.Event.SHIKAKE38);

		//4秒演出待つ
		yield return new WaitForSeconds(4.0f);

		//蛍削除
		GameObject.FindWithTag("RoomController").SendMessage("DeleteKagoHotaru");

		//川岩へ
		GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 505);
	}
}
