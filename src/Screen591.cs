/*
 * Runs a four-button combination lock. Each button steps its entry in
 * ApplicationController.shikake59Pass through 0 to 4 and back to 0, and its row of four memori
 * objects shows that many. Because the counts live there, Start redraws them on each visit.
 * OnOKButton checks the combination 2, 1, 4, 3 only when LAST_KEY is anything other than NO_ITEM;
 * a match unlocks, saves SHIKAKE59 and opens screen 592 after 1 second, while a mismatch just
 * plays the lock sound.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// 使命用シートの納戸のドア
/// </summary>
public class Screen591 : ScreenController
{
	/// <summary>
	/// Both groups stay hidden from Start until MoveEndProc, so no count button can be pressed
	/// before the move ends.
	/// </summary>
	public GameObject	m_GrpMemoriObj;	//黒丸ドアボタンと数字グループ
	public GameObject	m_GrpButtonObj;	//黒丸ドアボタングループ


	//上の４つの黒丸メモリ
	public GameObject[]	m_Memori1Obj = new GameObject[4];
	public GameObject[]	m_Memori2Obj = new GameObject[4];
	public GameObject[]	m_Memori3Obj = new GameObject[4];
	public GameObject[]	m_Memori4Obj = new GameObject[4];

	//下の４つの黒丸ドアボタン
	private GameObject[]	m_ButtonObj = new GameObject[4];


	//-----------------------------------------------------
	// 開始
	//-----------------------------------------------------
	protected override void Start()
	{
		//黒丸ドアボタンと数字グループ非表示
		m_GrpMemoriObj.SetActive(false);
		//黒丸ドアボタングループ非表示
		m_GrpButtonObj.SetActive(false);


		//黒丸ドアボタン取得
		GameObject goRoom = GameObject.FindWithTag("RoomController");

		// Index i must hold the object for button i + 1, because CoButtonDown moves the entry at
		// the same index the count uses.
		m_ButtonObj[0] = goRoom.transform.Find("Room/suimon_gateL/suimon_shikake_button1").gameObject;
		m_ButtonObj[1] = goRoom.transform.Find("Room/suimon_gateL/suimon_shikake_button2").gameObject;
		m_ButtonObj[2] = goRoom.transform.Find("Room/suimon_gateL/suimon_shikake_button3").gameObject;
		m_ButtonObj[3] = goRoom.transform.Find("Room/suimon_gateL/suimon_shikake_button4").gameObject;


		//黒丸ドアボタン数処理
		for(int i=0; i<ApplicationController.shikake59Pass.Length; i++)
		{
			SetImage(i);
		}

		base.Start();
	}


	//-----------------------------------------------------
	// 移動終了
	//-----------------------------------------------------
	protected override void MoveEndProc()
	{
		base.MoveEndProc();

		//左の鍵開く画像表示
		GameObject.FindWithTag("UIController").SendMessage("DispLockImage", true);
		//黒丸ドアボタンと数字グループ表示
		m_GrpMemoriObj.SetActive(true);
		//黒丸ドアボタン表示
		m_GrpButtonObj.SetActive(true);
	}


	//ＯＫボタン
	public void OnOKButton()
	{
		//仕掛け59完了済みは処理無し
		if (ApplicationController.eventInfo[Const.Event.SHIKAKE59] == Const.EventInfo.ON)
			return;


		//過ごの消しゴムの鍵未使用は何もしない
		if (ApplicationController.itemInfo[Const.Item.LAST_KEY] == Const.ItemInfo.NO_ITEM)
		{
			//カギ開く効果音
			GameObject.FindWithTag("AudioMixerController").SendMessage("PlayLockKeySound");
		}
		//ここでチェック処理
		else if (
				(ApplicationController.shikake59Pass[0] == 2) &&	//２つ
				(ApplicationController.shikake59Pass[1] == 1) &&	//１つ
				(ApplicationController.shikake59Pass[2] == 4) &&	//４つ
				(ApplicationController.shikake59Pass[3] == 3))		//３つ
		{
			//☌左の鍵開く画像に位置近づく
			GameObject.FindWithTag("UIController").SendMessage("UnlockLockImage");

			//操作禁止
			GameObject.FindWithTag("PanelWall").SendMessage("UnDispMoveButton");
			// Hiding the buttons stops further presses. ButtonProc also returns once SHIKAKE59 is
			// ON, so the counts stay at the solved values.
			m_GrpButtonObj.SetActive(false);

			//仕掛け59完了
			ApplicationController.SaveEventInfoProc(Const.Event.SHIKAKE59);

			//川門表＋ヌの扉前の広がりへ
			StartCoroutine(MoveScreen());
		}
		else
		{
			//カギ開く効果音
			GameObject.FindWithTag("AudioMixerController").SendMessage("PlayLockKeySound");
		}
	}


	//川門表＋ヌの扉前の広がりへ
	IEnumerator MoveScreen()
	{
		yield return new WaitForSeconds(1.0f);

		GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 592);
	}


	//１つボタン
	public void OnButton1()
	{
		// Button numbers are one-based in the handler names and zero-based in shikake59Pass.
		ButtonProc(0);
	}

	//黒丸ドア数ボタン処理
	void ButtonProc(int _buttonNo)
	{
		//仕掛け59完了済みは処理無し
		if (ApplicationController.eventInfo[Const.Event.SHIKAKE59] == Const.EventInfo.ON)
			return;


		//効果音：コツコツ音
		GameObject.FindWithTag("AudioMixerController").SendMessage("PlayButtonTapSound");
		//ボタン押し込みアニメ
		StartCoroutine(CoButtonDown(_buttonNo));

		//数を＋１して４を超えたら０へ戻る
		ApplicationController.shikake59Pass[_buttonNo] = CountUpProc(ApplicationController.shikake59Pass[_buttonNo]);

		//黒丸ドア数判定画像
		SetImage(_buttonNo);
	}

	//ボタン押し込みアニメ
	IEnumerator CoButtonDown(int _button)
	{
		Vector3 pos = m_ButtonObj[_button].transform.localPosition;
		Vector3 posBak = pos;

		pos.z += 0.015f;
		// Pushes in by 0.015 for 0.05 s, then moves back by the same, so overlapping presses
		// still end where they started.
		m_ButtonObj[_button].transform.localPosition = pos;	//押し込む

		yield return new WaitForSeconds(0.05f);

		m_ButtonObj[_button].transform.localPosition += posBak - pos;	//戻す
	}

	//数を＋１して４を超えたら０へ戻る
	int CountUpProc(int _count)
	{
		_count++;
		// Worked cycle: 3 becomes 4 and 4 becomes 0, so reaching 2 from 4 takes three taps (0, 1,
		// 2).
		if (_count > 4) _count = 0;

		return _count;
	}

	//黒丸ドア数判定画像
	void SetImage(int _buttonNo)
	{
		// Routes each index to its own memori row; an index outside 0 to 3 matches no case and
		// changes nothing.
		switch(_buttonNo)
		{
		case 0:	//１
			SetImageProc(m_Memori1Obj, ApplicationController.shikake59Pass[_buttonNo]);
			break;

		case 1:	//２
			SetImageProc(m_Memori2Obj, ApplicationController.shikake59Pass[_buttonNo]);
			break;

		case 2:	//３
			SetImageProc(m_Memori3Obj, ApplicationController.shikake59Pass[_buttonNo]);
			break;

		case 3:	//４
			SetImageProc(m_Memori4Obj, ApplicationController.shikake59Pass[_buttonNo]);
			break;
		}
	}
	//黒丸ドア数判定画像処理
	void SetImageProc(GameObject[] _objTBL, int _count)
	{
		// Example: count 3 turns entries 0 to 2 on and entry 3 off; count 0 turns the whole row
		// off.
		for(int i=0; i<_objTBL.Length; i++)
		{
			if (i < _count)
				_objTBL[i].SetActive(true);
			else
				_objTBL[i].SetActive(false);
		}
	}

	//２つボタン
	public void OnButton2()
	{
		ButtonProc(1);
	}

	//３つボタン
	public void OnButton3()
	{
		ButtonProc(2);
	}

	//４つボタン
	public void OnButton4()
	{
		ButtonProc(3);
	}
}
