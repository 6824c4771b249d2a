/*
 * Three digit wheels, 0 to 9, whose values live in ApplicationController.shikake4Pass and are
 * mirrored in three Text labels. The controls appear after MoveEndProc. OK needs SHIKAKE3 ON and
 * the labels reading 4, 3, 2; it then saves SHIKAKE4, hides the buttons and, a second later,
 * passes 126 to PanelWall. Once SHIKAKE4 is ON, every press does nothing.
 */
using UnityEngine;
using System.Collections;

public class Screen125 : ScreenController {
	public GameObject m_ShikakeSujiObj;
	public GameObject m_GrpButtonObj;
	public UnityEngine.UI.Text[] m_Text = new UnityEngine.UI.Text[3];
	
protected override void Start(){
		m_ShikakeSujiObj.SetActive(false);
		for(int i=0; i<m_Text.Length; i++){
			// Labels are filled from the stored values, so digits set on an earlier visit show
			// again.
			m_Text[i].text = ApplicationController.shikake4Pass[i].ToString();
		}
		base.Start();
	}

protected override void MoveEndProc(){
		base.MoveEndProc();
		GameObject.FindWithTag("UIController").SendMessage("DispLockImage", true);
		m_ShikakeSujiObj.SetActive(true);
		m_GrpButtonObj.SetActive(true);
	}

public void OnOKButton(){
		if(ApplicationController.eventInfo[Const.Event.SHIKAKE4] == Const.EventInfo.ON){
			return;
		}
		if(ApplicationController.eventInfo[Const.Event.SHIKAKE3] == Const.EventInfo.OFF){
			GameObject.FindWithTag("AudioMixerController").SendMessage("PlayLockKeySound");
			return;
		}
		// Compares label text, which ButtonProc keeps equal to shikake4Pass, so the stored digits
		// decide the result.
		if((m_Text[0].text == "4")
			&&(m_Text[1].text == "3")
			&&(m_Text[2].text == "2")){
			GameObject.FindWithTag("UIController").SendMessage("UnlockLockImage");
			m_GrpButtonObj.SetActive(false);
			GameObject.FindWithTag("PanelWall").SendMessage("UnDispMoveButton");
			ApplicationController.SaveEventInfoProc(Const.Event.SHIKAKE4);
			StartCoroutine( MoveScreen() );
		}else{
			GameObject.FindWithTag("AudioMixerController").SendMessage("PlayLockKeySound");
		}
	}

private IEnumerator MoveScreen(){
		yield return new WaitForSeconds(1.0f);
		GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 126);
	}


public void OnButton1(){
		ButtonProc(0);
	}

private void ButtonProc(int _buttonNo){
		if(ApplicationController.eventInfo[Const.Event.SHIKAKE4] == Const.EventInfo.ON){
			return;
		}
		ApplicationController.shikake4Pass[_buttonNo] = CountUpButtonNo(ApplicationController.shikake4Pass[_buttonNo]);
		m_Text[_buttonNo].text = ApplicationController.shikake4Pass[_buttonNo].ToString();
	}
private int CountUpButtonNo(int _digit){
		_digit++;
		// Wraps 9 back to 0: 9 becomes 10, which becomes 0.
		if(_digit > 9){
			_digit = 0;
		}
		return _digit;
	}

public void OnButton2(){
		ButtonProc(1);
	}

public void OnButton3(){
		ButtonProc(2);
	}
}
