/*
 * When its move finishes, sends OpenOugiHakoFuta to RoomController and, one second later, passes
 * 217 to PanelWall's OnScreenButton.
 */
using UnityEngine;
using System.Collections;

public class Screen216 : ScreenController {

protected override void MoveEndProc(){
		base.MoveEndProc();
		GameObject.FindWithTag("RoomController").SendMessage("OpenOugiHakoFuta");
		
		StartCoroutine( MoveScreen() );
	}

private IEnumerator MoveScreen(){
		yield return new WaitForSeconds(1.0f);
		GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 217);
	}
}
