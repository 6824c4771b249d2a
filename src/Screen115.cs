/*
 * Drives four rotating panels under GrpTana9masu. Each button turns its panel a quarter turn and
 * stores the step in ApplicationController.shikake29Pass. The buttons appear only once MoveEndProc
 * runs. OK checks the four steps only after SHIKAKE28 is ON; a match saves SHIKAKE29, hides the
 * buttons and, a second later, passes 116 to PanelWall.
 */
using UnityEngine;
using System.Collections;

public class Screen115 : ScreenController {
	public GameObject m_GrpButtonObj;
	/// <summary>
	/// Indexed by the step stored in shikake29Pass; four entries, so steps run 0 to 3.
	/// </summary>
	private float[] m_KaitenKakudo = {0, 90, 180, 270};
	// 回転ブロック
	private GameObject[] m_PanelObj = new GameObject[4];
	
protected override void Start(){
		m_GrpButtonObj.SetActive(false);
		// 回転ブロック
		GameObject GrpTana9masuObj = GameObject.FindWithTag("GrpTana9masu");
		// Panels are found by child name in the same order that button indices 0 to 3 use.
		m_PanelObj[0] = GrpTana9masuObj.transform.Find("shikake_hako2_panel1").gameObject;
		m_PanelObj[1] = GrpTana9masuObj.transform.Find("shikake_hako2_panel2").gameObject;
		m_PanelObj[2] = GrpTana9masuObj.transform.Find("shikake_hako2_panel3").gameObject;
		m_PanelObj[3] = GrpTana9masuObj.transform.Find("shikake_hako2_panel4").gameObject;
		base.Start();
	}

protected override void MoveEndProc(){
		base.MoveEndProc();
		GameObject.FindWithTag("UIController").SendMessage("DispLockImage", true);
		m_GrpButtonObj.SetActive(true);
	}
	
public void OnOKButton(){
		if(ApplicationController.eventInfo[Const.Event.SHIKAKE28] == Const.EventInfo.OFF){
			GameObject.FindWithTag("AudioMixerController").SendMessage("PlayLockKeySound");
			return;
		}
		// The required steps 1, 3, 2, 0 mean panel angles of 90, 270, 180 and 0 degrees.
		if((ApplicationController.shikake29Pass[0]==1)
			&&(ApplicationController.shikake29Pass[1]==3)
			&&(ApplicationController.shikake29Pass[2]==2)
			&&(ApplicationController.shikake29Pass[3]==0)){
			GameObject.FindWithTag("UIController").SendMessage("UnlockLockImage");
			m_GrpButtonObj.SetActive(false);
			ApplicationController.SaveEventInfoProc(Const.Event.SHIKAKE29);
			GameObject.FindWithTag("PanelWall").SendMessage("UnDispMoveButton");
			StartCoroutine( MoveScreen() );
		}else{
			GameObject.FindWithTag("AudioMixerController").SendMessage("PlayLockKeySound");
		}
	}

private IEnumerator MoveScreen(){
		yield return new WaitForSeconds(1.0f);
		GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 116);
	}

public void OnButton1(){
		ButtonProc(0);
	}

private void ButtonProc(int _buttonNo){
		GameObject.FindWithTag("AudioMixerController").SendMessage("PlayButtonTapSound");
		ApplicationController.shikake29Pass[_buttonNo]++;
		// Wraps after the last angle: step 3 plus one becomes 0, which is back to 0 degrees.
		if(ApplicationController.shikake29Pass[_buttonNo] > (m_KaitenKakudo.Length-1)){
			ApplicationController.shikake29Pass[_buttonNo] = 0;
		}
		// The rotation is set from the stored step rather than added to, so the panel always
		// matches shikake29Pass.
		m_PanelObj[_buttonNo].transform.localRotation = Quaternion.Euler(new Vector3(0, 0,  m_KaitenKakudo[ApplicationController.shikake29Pass[_buttonNo]]));
	}

public void OnButton2(){
		ButtonProc(1);
	}

public void OnButton3(){
		ButtonProc(2);
	}

public void OnButton4(){
		ButtonProc(3);
	}
}
