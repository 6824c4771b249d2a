/*
 * Sets the rotation of three dial objects from SHIKAKE3: while it is OFF each dial takes the angle
 * for its shikake3Pass entry, otherwise all three take fixed angles.
 */
using UnityEngine;

public class GrpWagashiIre : MonoBehaviour {

	public GameObject[] m_DialObj = new GameObject[3];
	/// <summary>
	/// Twelve steps of -30 degrees, so a pass value of 3 gives -90; values must be 0 to 11.
	/// </summary>
	float[] m_KaitenKakudo = {0, -30, -60, -90, -120, -150, -180, -210, -240, -270, -300, -330};

	void SetInitProc(){
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE3] == Const.EventInfo.OFF) {
			for (int i = 0; i < m_DialObj.Length; i++) {
				m_DialObj [i].transform.localEulerAngles = new Vector3 (0, 0, m_KaitenKakudo [ApplicationController.shikake3Pass [i]]);
			}
		} else {
			SetDialKaijo();
		}
	}

	void SetDialKaijo(){
		m_DialObj [0].transform.localRotation = Quaternion.Euler (new Vector3 (0, 0, 150));
		m_DialObj [1].transform.localRotation = Quaternion.Euler (new Vector3 (0, 0, -120));
		m_DialObj [2].transform.localRotation = Quaternion.Euler (new Vector3 (0, 0, 30));
	}
}
