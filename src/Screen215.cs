/*
 * Four letter wheels, A to Z, whose indices are kept in ApplicationController.shikake21Pass and
 * shown through four Text labels. Up and down buttons step a wheel forward or back with
 * wrap-around. The letters appear after MoveEndProc. OK needs SHIKAKE20 ON and the right word; a
 * match saves SHIKAKE21, deletes the SIGAISEN_LIGHT item and, a second later, passes 216 to
 * PanelWall. With SHIKAKE21 ON, all buttons do nothing.
 */
using UnityEngine;
using System.Collections;

public class Screen215 : ScreenController {
	public GameObject m_ShikakeMojiObj;
	public UnityEngine.UI.Text[] m_Text = new UnityEngine.UI.Text[4];
	
	/// <summary>
	/// 26 letters, so Start needs every shikake21Pass value already in the range 0 to 25.
	/// </summary>
	private string[] m_CharTBL = {"A","B","C","D","E","F","G","H","I","J","K","L","M","N","O","P","Q","R","S","T","U","V","W","X","Y","Z"};
	
	protected override void Start(){
		m_ShikakeMojiObj.SetActive(false);
		for(int i=0; i<m_Text.Length; i++){
			m_Text[i].text = m_CharTBL[ApplicationController.shikake21Pass[i]];
		}
		base.Start();
	}

protected override void MoveEndProc(){
		base.MoveEndProc();
		GameObject.FindWithTag("UIController").SendMessage("DispLockImage", true);
		m_ShikakeMojiObj.SetActive(true);
	}

/// <summary>
/// OKボタン
/// </summary>
public void OnOKButton(){
		if(ApplicationController.eventInfo[Const.Event.SHIKAKE21] == Const.EventInfo.ON){
		return;
		}
		if(ApplicationController.eventInfo[Const.Event.SHIKAKE20] == Const.EventInfo.OFF){
			GameObject.FindWithTag("AudioMixerController").SendMessage("PlayLockKeySound");
			return;
		}
		
		// MINOで開けます
		if((m_Text[0].text=="M")
			&&(m_Text[1].text=="I")
			&&(m_Text[2].text=="N")
			&&(m_Text[3].text=="O")){
			GameObject.FindWithTag("UIController").SendMessage("UnlockLockImage");
			// Saving SHIKAKE21 before the move locks the wheels at once, because both Drop methods
			// return early from then on.
			ApplicationController.SaveEventInfoProc(Const.Event.SHIKAKE21);
			GameObject.FindWithTag("ItemController").SendMessage("DeleteItem", Const.Item.SIGAISEN_LIGHT);
			GameObject.FindWithTag("PanelWall").SendMessage("UnDispMoveButton");
			StartCoroutine( MoveScreen() );
		}else{
			GameObject.FindWithTag("AudioMixerController").SendMessage("PlayLockKeySound");
		}
	}

private IEnumerator MoveScreen(){
		yield return new WaitForSeconds(1.0f);
		GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 216);
	}

public void OnUpButton1(){
		DropUpText(0);
	}
private void DropUpText(int _textNo){
		if(ApplicationController.eventInfo[Const.Event.SHIKAKE21] == Const.EventInfo.ON){
			return;
		}
		PlayShikakeButtonSound();
		// Steps forward and wraps Z to A: index 25 plus 1 gives 26, which becomes 0.
		ApplicationController.shikake21Pass[_textNo]++;
		if(ApplicationController.shikake21Pass[_textNo] > 25){
			ApplicationController.shikake21Pass[_textNo] = 0;
		}
		m_Text[_textNo].text = m_CharTBL[ApplicationController.shikake21Pass[_textNo]];
	}

private void PlayShikakeButtonSound(){
		GameObject.FindWithTag("AudioMixerController").SendMessage("PlayButtonTapSound");
	}

public void OnUpButton2(){
		DropUpText(1);
	}

public void OnUpButton3(){
		DropUpText(2);
	}

public void OnUpButton4(){
		DropUpText(3);
	}

public void OnDownButton1(){
		DropDownText(0);
	}
private void DropDownText(int _textNo){
		if(ApplicationController.eventInfo[Const.Event.SHIKAKE21] == Const.EventInfo.ON){
			return;
		}
		
		PlayShikakeButtonSound();
		// Steps back and wraps A to Z: index 0 minus 1 gives -1, which becomes 25.
		ApplicationController.shikake21Pass[_textNo]--;
		if(ApplicationController.shikake21Pass[_textNo] < 0){
			ApplicationController.shikake21Pass[_textNo] = 25;
		}
		m_Text[_textNo].text = m_CharTBL[ApplicationController.shikake21Pass[_textNo]];
	}

public void OnDownButton2(){
		DropDownText(1);
	}

public void OnDownButton3(){
		DropDownText(2);
	}

public void OnDownButton4(){
		DropDownText(3);
	}
}
