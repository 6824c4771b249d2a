/*
 * Positions a tenjo_door object and two hasigo children according to the SHIKAKE14 event flag, and
 * animates them when AnimOpenTenjoDoor is called. Awake caches both hasigo start positions and
 * derives lowered positions that differ only in y; SetInitProc snaps to one set or the other,
 * while the coroutine tweens from the start set to the lowered set and then notifies the PanelWall
 * object.
 */
using UnityEngine;
using DG.Tweening;
using System.Collections;

public class GrpTenjo : MonoBehaviour {

	GameObject m_TenjoDoorObj;
	GameObject m_Hasigo1Obj;
	GameObject m_Hasigo2Obj;

	Vector3 m_Hasigo1PosBK;
	Vector3 m_Hasigo2PosBK;
	Vector3 m_Hasigo1OrositaPos;
	Vector3 m_Hasigo2OrositaPos;

	void Awake(){
		m_TenjoDoorObj = gameObject.transform.Find ("tenjo_door").gameObject;
		m_Hasigo1Obj = gameObject.transform.Find ("tenjo_hasigo1").gameObject;
		m_Hasigo2Obj = gameObject.transform.Find ("tenjo_hasigo2").gameObject;

		m_Hasigo1PosBK = m_Hasigo1Obj.transform.localPosition;
		m_Hasigo2PosBK = m_Hasigo2Obj.transform.localPosition;
		m_Hasigo1OrositaPos = m_Hasigo1PosBK;
		m_Hasigo1OrositaPos.y = 1.887f;
		m_Hasigo2OrositaPos = m_Hasigo2PosBK;
		m_Hasigo2OrositaPos.y = 2.924f;
	}

	void SetInitProc(){

		if( ApplicationController.eventInfo[Const.Event.SHIKAKE14] == Const.EventInfo.OFF ){
			m_TenjoDoorObj.SendMessage ("CloseStateTobira");
			m_Hasigo1Obj.transform.localPosition = m_Hasigo1PosBK;
			m_Hasigo2Obj.transform.localPosition = m_Hasigo2PosBK;
		}else{
			m_TenjoDoorObj.SendMessage ("OpenStateTobira");
			m_Hasigo1Obj.transform.localPosition = m_Hasigo1OrositaPos;
			m_Hasigo2Obj.transform.localPosition = m_Hasigo2OrositaPos;
		}
	}

	void AnimOpenTenjoDoor(){

		m_TenjoDoorObj.SendMessage ("OpenTobira");
		StartCoroutine (CoOrosuHasigo());
	}

	IEnumerator CoOrosuHasigo(){
		yield return new WaitForSeconds(0.5f);
		Vector3 hasigo1firstPos = m_Hasigo1PosBK;
		// Hasigo 1 first drops by the same distance hasigo 2 travels: with a hasigo 2 start y of
		// 3.5, the drop is 3.5 - 2.924 = 0.576, and both move together during the first second.
		hasigo1firstPos.y = hasigo1firstPos.y - (m_Hasigo2PosBK.y - m_Hasigo2OrositaPos.y);
		Sequence seq = DOTween.Sequence ();
        GameObject.FindWithTag("AudioMixerController").SendMessage("PlayHashigoSound");
        seq.Append (m_Hasigo1Obj.transform.DOLocalMove (hasigo1firstPos, 1f).OnComplete (() => { GameObject.FindWithTag("AudioMixerController").SendMessage("PlayHashigoSound"); }));
		seq.Join (m_Hasigo2Obj.transform.DOLocalMove (m_Hasigo2OrositaPos, 1f));
		// Appended after the joined pair, this step starts only when the first one finishes, and
		// on completion sends 430 to PanelWall.
		seq.Append (m_Hasigo1Obj.transform.DOLocalMove (m_Hasigo1OrositaPos, 1f).OnComplete (() => {
			GameObject.FindWithTag ("PanelWall").SendMessage ("OnScreenButton", 430);
		}));
	}
}
