/*
 * Moves the camera and boat together in one DOTween sequence, then opens screen 590. First comes a
 * 1 second turn while the boat drops to local y 0.165, then a 10 second run toward it, then a 2
 * second final step. While m_OnMizuSound is set, from MoveEndProc until the last step completes,
 * Update plays PlayMizuSound every 3.5 seconds.
 */
using UnityEngine;
using DG.Tweening;

/// <summary>
/// 川岸　隊用船無、場面左360度から隊用船ふねの方を見る
/// </summary>
public class Screen587 : ScreenController
{
	private GameObject		m_BoatObj;					//川岸の隊用船オブジェ
	private bool			m_OnMizuSound = false;		//移動中効果音フラグ
	/// <summary>
	/// Set to 2.0 in MoveEndProc, so the first water sound plays 1.5 seconds after the flag is set
	/// and then every 3.5 seconds.
	/// </summary>
	private float			m_Timer;


	//-----------------------------------------------------
	// 開始
	//-----------------------------------------------------
	protected override void Start()
	{
		//川岸の隊用船オブジェ取得
		m_BoatObj = GameObject.FindWithTag("RoomController").transform.Find("Room/boat").gameObject;

		base.Start();
	}


	//-----------------------------------------------------
	// 更新
	//-----------------------------------------------------
	void Update()
	{
		//移動演出中
		if (m_OnMizuSound)
		{
			//効果音タイマー更新
			m_Timer += Time.deltaTime;
			//3.5秒経過
			if (m_Timer >= 3.5f)
			{
				//水面を歩く効果音
				GameObject.FindWithTag("AudioMixerController").SendMessage("PlayMizuSound");
				//リセット
				m_Timer = 0.0f;
			}
		}
	}


	//-----------------------------------------------------
	// 移動終了
	//-----------------------------------------------------
	protected override void MoveEndProc()
	{
		base.MoveEndProc();

		Sequence seq = DOTween.Sequence();

		//少し下げる
		Vector3 pos = m_BoatObj.transform.localPosition;
		// Only y changes; x and z stay at the boat's current local position.
		pos.y = 0.165f;

		//場面左360度から隊用船ふねの方を見る
		seq.Append(Camera.main.gameObject.transform.
			DOLocalRotate(new Vector3(10f, 360.0f, 0.0f), 1.0f));

		//川岸の隊用船移動、回転
		seq.Join(m_BoatObj.transform.DOLocalMove(pos, 1.0f));
		seq.Join(m_BoatObj.transform.
			DOLocalRotate(new Vector3(0.0f, 10.0f, 0.0f), 1.0f));

		//隊用船に向かって移動
		m_Timer = 2.0f;
		//移動中効果音フラグON
		m_OnMizuSound = true;

		// posA builds on the lowered pos: a boat starting at local (x, z) ends the run at (x +
		// 1.26, z + 22) with y 0.165.
		Vector3 posA = pos;
		posA.x += 1.26f;
		posA.z += 22.0f;
		seq.Append(Camera.main.gameObject.transform.
			DOLocalMove(new Vector3(-16.05f, 0.7f, 36.7f), 10.0f).SetDelay(0.5f));
		seq.Join(m_BoatObj.transform.DOLocalMove(posA, 10.0f));


		//隊用船をふねの方を見る
		Vector3 posB = posA;
		// One more unit in z for the last step, matching the camera's move from 36.7 to 37.7.
		posB.z += 1.0f;
		seq.Append(Camera.main.gameObject.transform.
			DOLocalMove(new Vector3(-16.05f, 0.7f, 37.7f), 2.0f).OnComplete(()=>
		{
			//移動中効果音フラグOFF
			m_OnMizuSound = false;
			
			//ふね場面へ
			GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 590);
		}));

		seq.Join(m_BoatObj.transform.
			DOLocalRotate(new Vector3(0.0f, 90.0f, 0.0f), 2.0f));
		seq.Join(m_BoatObj.transform.DOLocalMove(posB, 2.0f));
	}
}
