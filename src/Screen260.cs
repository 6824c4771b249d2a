/*
 * Three dials under GrpWagashiIre, each stepping 30 degrees per press through twelve positions
 * stored in ApplicationController.shikake3Pass. A press records the new position at once, and
 * Update turns the dial from the old angle to the new one in about an eighth of a second while
 * onMoveLock is held. OK needs SHIKAKE1 ON and positions 7, 4, 11; a match saves SHIKAKE3, hides
 * the buttons and, a second later, passes 261 to PanelWall.
 */
using UnityEngine;
using System.Collections;

public class Screen260 : ScreenController {
	public GameObject m_GrpButtonObj;
	// ダイヤルの初期回転角度
	float m_StartKakudo;
	float m_EndKakudo;
	bool m_OnKaiten;
	float m_Timer;
	private int m_KaitenIdx;

	// 回転ダイヤル
	private GameObject[] m_DialObj = new GameObject[3];
	
	private float[] m_KaitenKakudo = {0, -30, -60, -90, -120, -150, -180, -210, -240, -270, -300, -330};
	
protected override void Start(){
		base.Start();
		m_GrpButtonObj.SetActive(false);
		GameObject GrpWagashiIreObj = GameObject.FindWithTag("GrpWagashiIre");
		m_DialObj[0] = GrpWagashiIreObj.transform.Find("wagashi_ire_dial1").gameObject;
		m_DialObj[1] = GrpWagashiIreObj.transform.Find("wagashi_ire_dial2").gameObject;
		m_DialObj[2] = GrpWagashiIreObj.transform.Find("wagashi_ire_dial3").gameObject;
	}
	
protected override void MoveEndProc(){
		base.MoveEndProc();
		GameObject.FindWithTag("UIController").SendMessage("DispLockImage", true);
		m_GrpButtonObj.SetActive(true);
	}
	
private void Update(){
		if(m_OnKaiten){
			// 経過時間に応じてタイマーを増やす
			m_Timer += Time.deltaTime * 8.0f;
			// 回転を開始
			float KakudoZ = Mathf.LerpAngle(m_StartKakudo, m_EndKakudo, m_Timer);
			// LerpAngle takes the shorter way round: going from -330 to 0, the dial turns 30
			// degrees rather than 330 back.
			m_DialObj[m_KaitenIdx].transform.localEulerAngles = new Vector3(0, 0 ,KakudoZ);
			// The timer grows by 8 per second, so it passes 1 after about 0.125 seconds. LerpAngle
			// clamps its factor, so the last frame lands exactly on m_EndKakudo.
			if(m_Timer > 1.0f){
				m_OnKaiten = false;
				ApplicationController.onMoveLock = false;
			}
		}
	}
	
public void OnOKButton(){
		if(ApplicationController.eventInfo[Const.Event.SHIKAKE1] == Const.EventInfo.OFF){
			GameObject.FindWithTag("AudioMixerController").SendMessage("PlayLockKeySound");
			return;
		}
		if((ApplicationController.shikake3Pass[0]==7)
			&&(ApplicationController.shikake3Pass[1]==4)
			&&(ApplicationController.shikake3Pass[2]==11)){
			GameObject.FindWithTag("UIController").SendMessage("UnlockLockImage");
			m_GrpButtonObj.SetActive(false);
			ApplicationController.SaveEventInfoProc(Const.Event.SHIKAKE3);
			StartCoroutine( MoveScreen() );
		}else{
			GameObject.FindWithTag("AudioMixerController").SendMessage("PlayLockKeySound");
		}
	}

private IEnumerator MoveScreen(){
		yield return new WaitForSeconds(1.0f);
		GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 261);
	}

public void OnButton1(){
		ButtonProc(0);
	}

private void ButtonProc(int _buttonNo){
		// Presses are ignored while a dial is turning, because only one start angle, end angle and
		// dial index are kept.
		if(m_OnKaiten){
			return;
		}
		
		GameObject.FindWithTag("AudioMixerController").SendMessage("PlayButtonTapSound");
		m_StartKakudo = m_KaitenKakudo[ApplicationController.shikake3Pass[_buttonNo]];
		ApplicationController.shikake3Pass[_buttonNo]++;
		// Wraps position 11 back to 0, which takes the dial from -330 degrees to 0.
		if(ApplicationController.shikake3Pass[_buttonNo] > (m_KaitenKakudo.Length-1)){
			ApplicationController.shikake3Pass[_buttonNo] = 0;
		}
		m_EndKakudo = m_KaitenKakudo[ApplicationController.shikake3Pass[_buttonNo]];
		StartKaitenProc(_buttonNo);
	}
private void StartKaitenProc(int _buttonNo){
		// カーソル移動関係以外の操作不可
		ApplicationController.onMoveLock = true;
		// 回転開始
		m_KaitenIdx = _buttonNo;
		m_Timer = 0.0f;
		m_OnKaiten = true;
	}

public void OnButton2(){
		ButtonProc(1);
	}

public void OnButton3(){
		ButtonProc(2);
	}
}
