/*
 * Three buttons under GrpTana9masu (left, right and up) each sink briefly, play a tap sound and
 * push a code into a six-slot history of the latest presses. The controls appear after
 * MoveEndProc. Once SHIKAKE5 is ON, OK compares the history with the required sequence; a match
 * saves SHIKAKE6 and, a second later, passes 131 to PanelWall. A miss, or any OK press while
 * SHIKAKE5 is OFF, clears the history. With SHIKAKE6 ON, every button handler returns at once.
 */
using UnityEngine;
using System.Collections;

public class Screen130 : ScreenController {
	public GameObject m_GrpButtonObj;
	private GameObject m_LeftButtonObj;
	private GameObject m_RightButtonObj;
	private GameObject m_UpButtonObj;
	
	/// <summary>
	/// Codes stored in the history; 0 is left free to mean no press yet.
	/// </summary>
	private const int CONST_LEFT = 1;
	private const int CONST_RIGHT = 2;
	private const int CONST_UP = 3;
	
	// 正解は、左上右左左右の順で押す
	private int[] m_AngoTBL = new int[6];

protected override void Start(){
		m_GrpButtonObj.SetActive(false);
		GameObject GrpTana9masuObj = GameObject.FindWithTag("GrpTana9masu");
		m_LeftButtonObj = GrpTana9masuObj.transform.Find("shikake_hako5_leftButton").gameObject;
		m_RightButtonObj = GrpTana9masuObj.transform.Find("shikake_hako5_rightButton").gameObject;
		m_UpButtonObj = GrpTana9masuObj.transform.Find("shikake_hako5_upButton").gameObject;
		ClearAngo();
		base.Start();
	}

private void ClearAngo(){
		for(int i=0; i<m_AngoTBL.Length; i++){
			m_AngoTBL[i] = 0;
		}
	}

protected override void MoveEndProc(){
		base.MoveEndProc();
		GameObject.FindWithTag("UIController").SendMessage("DispLockImage", true);
		m_GrpButtonObj.SetActive(true);
	}

public void OnOKButton(){
		if(ApplicationController.eventInfo[Const.Event.SHIKAKE6] == Const.EventInfo.ON){
			return;
		}
		if(ApplicationController.eventInfo[Const.Event.SHIKAKE5] == Const.EventInfo.OFF){
			GameObject.FindWithTag("AudioMixerController").SendMessage("PlayLockKeySound");
			// Clearing here too means presses made before SHIKAKE5 was ON never count toward the
			// sequence.
			ClearAngo();
			return;
		}
		
		if((m_AngoTBL[0]==CONST_LEFT)
			&&(m_AngoTBL[1]==CONST_UP)
			&&(m_AngoTBL[2]==CONST_RIGHT)
			&&(m_AngoTBL[3]==CONST_LEFT)
			&&(m_AngoTBL[4]==CONST_LEFT)
			&&(m_AngoTBL[5]==CONST_RIGHT)){
			GameObject.FindWithTag("UIController").SendMessage("UnlockLockImage");
			m_GrpButtonObj.SetActive(false);
			GameObject.FindWithTag("PanelWall").SendMessage("UnDispMoveButton");
			ApplicationController.SaveEventInfoProc(Const.Event.SHIKAKE6);
			StartCoroutine( MoveScreen() );
		}else{
			GameObject.FindWithTag("AudioMixerController").SendMessage("PlayLockKeySound");
			ClearAngo();
		}
	}

private IEnumerator MoveScreen(){
		yield return new WaitForSeconds(1.0f);
		GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 131);
	}


public void OnLeftButton(){
		if(ApplicationController.eventInfo[Const.Event.SHIKAKE6] == Const.EventInfo.ON){
			return;
		}
		PlayShikakeButtonSound();
		// The sink animation runs alongside; SetAngo records the code at once, not when the
		// animation ends.
		StartCoroutine("CoLeftButtonDown");
		SetAngo(CONST_LEFT);
	}

private void PlayShikakeButtonSound(){
		GameObject.FindWithTag("AudioMixerController").SendMessage("PlayButtonTapSound");
	}
private IEnumerator CoLeftButtonDown(){
		Vector3 pos = m_LeftButtonObj.transform.localPosition;
		Vector3 posBak = pos;
		// Sinks the button 0.015 along local z for 0.05 seconds.
		pos.z -= 0.015f;
		m_LeftButtonObj.transform.localPosition = pos;
		yield return new WaitForSeconds(0.05f);
		// Adds the offset back instead of restoring posBak, so overlapping presses still end where
		// they began. With two quick presses, each sinks the button 0.015 and each later lifts it
		// 0.015.
		m_LeftButtonObj.transform.localPosition += posBak - pos;
	}

/// <summary>
///  1.左 2.右 3.上
/// </summary>
/// <param name="_buttonNo">_button no.</param>
private void SetAngo(int _buttonNo){
		// Shifts every entry one slot left, dropping the oldest, then writes the new code last, so
		// the table always holds the six most recent presses. For example, a history of
		// L,U,R,L,L,R followed by Up becomes U,R,L,L,R,U. Extra presses before the final six don't
		// matter.
		for(int i=0; i<(m_AngoTBL.Length-1); i++){
			m_AngoTBL[i] = m_AngoTBL[i+1];
		}
		m_AngoTBL[(m_AngoTBL.Length-1)] = _buttonNo;
	}

public void OnRightButton(){
		if(ApplicationController.eventInfo[Const.Event.SHIKAKE6] == Const.EventInfo.ON){
			return;
		}
		PlayShikakeButtonSound();
		StartCoroutine("CoRightButtonDown");
		SetAngo(CONST_RIGHT);
	}

private IEnumerator CoRightButtonDown(){
		Vector3 pos = m_RightButtonObj.transform.localPosition;
		Vector3 posBak = pos;
		pos.z -= 0.015f;
		m_RightButtonObj.transform.localPosition = pos;
		yield return new WaitForSeconds(0.05f);
		m_RightButtonObj.transform.localPosition += posBak - pos;
	}

public void OnUpButton(){
		if(ApplicationController.eventInfo[Const.Event.SHIKAKE6] == Const.EventInfo.ON){
		return;
		}
		PlayShikakeButtonSound();
		StartCoroutine("CoUpButtonDown");
		SetAngo(CONST_UP);
	}

private IEnumerator CoUpButtonDown(){
		Vector3 pos = m_UpButtonObj.transform.localPosition;
		Vector3 posBak = pos;
		pos.z -= 0.015f;
		m_UpButtonObj.transform.localPosition = pos;
		yield return new WaitForSeconds(0.05f);
		m_UpButtonObj.transform.localPosition += posBak - pos;
	}
}
