/*
 * When its move finishes, sends OpenShikakeHako2Futa to the GrpTana9masu object.
 */
using UnityEngine;

public class Screen116 : ScreenController {

protected override void MoveEndProc(){
		base.MoveEndProc();
		GameObject.FindWithTag("GrpTana9masu").SendMessage("OpenShikakeHako2Futa");
	}
}
