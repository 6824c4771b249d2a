/*
 * Drives two shoji children together: SetInitProc snaps both closed or open according to SHIKAKE7,
 * and OpenShoji starts both opening at once by forwarding OpenHikidashi.
 */
using UnityEngine;

public class GrpWasituShoji : MonoBehaviour {

	GameObject m_ShojiRObj;
	GameObject m_ShojiLObj;

	void Awake(){
		m_ShojiRObj = gameObject.transform.Find ("wasitu_shojiR").gameObject;
		m_ShojiLObj = gameObject.transform.Find ("wasitu_shojiL").gameObject;
	}

	void SetInitProc(){
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE7] == Const.EventInfo.OFF) {
			m_ShojiRObj.SendMessage ("CloseStateHikidashi");
			m_ShojiLObj.SendMessage ("CloseStateHikidashi");
		}else{
			m_ShojiRObj.SendMessage ("OpenStateHikidashi");
			m_ShojiLObj.SendMessage ("OpenStateHikidashi");
		}
	}

	void OpenShoji(){
		m_ShojiRObj.SendMessage ("OpenHikidashi");
		m_ShojiLObj.SendMessage ("OpenHikidashi");
	}
}
