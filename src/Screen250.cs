/*
 * Shows CloseShojiObj while SHIKAKE7 is OFF and OpenShojiObj while it is ON. The button saves
 * SHIKAKE7, sends OpenShoji to GrpWasituShoji and refreshes both objects; later presses return at
 * once.
 */
using UnityEngine;

public class Screen250 : MonoBehaviour {
	public GameObject CloseShojiObj;
	public GameObject OpenShojiObj;

void Start(){
		SetShojiObj();
	}

private void SetShojiObj(){
		CloseShojiObj.SetActive(ApplicationController.eventInfo[Const.Event.SHIKAKE7] == Const.EventInfo.OFF);
		OpenShojiObj.SetActive(ApplicationController.eventInfo[Const.Event.SHIKAKE7] == Const.EventInfo.ON);
	}

public void OpenShojiButton(){
		if(ApplicationController.eventInfo[Const.Event.SHIKAKE7] == Const.EventInfo.ON){
			return;
		}
		ApplicationController.SaveEventInfoProc(Const.Event.SHIKAKE7);
		GameObject.FindWithTag("GrpWasituShoji").SendMessage("OpenShoji");
		SetShojiObj();
	}
}
