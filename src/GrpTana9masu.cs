/*
 * Drives child objects found by name under this object: six hiraki doors, three shikake_hako futa
 * lids and four panels. SetInitProc resets them by forwarding SetInitProc to the doors and lids,
 * clearing every open flag and zeroing the panel rotations. Each Open/Close method flips its flag
 * and forwards OpenTobira or CloseTobira to the matching child only when the flag changes, so
 * repeated calls send a single message. The ForHint and Restore methods forward hint messages to
 * hiraki 1, 3, 6, 7 and 8 without touching the flags. Awake must run first, since every method
 * uses the references it caches.
 */
using UnityEngine;

public class GrpTana9masu : MonoBehaviour {

	/// <summary>
	/// Hiraki children; each receives SetInitProc, OpenTobira and CloseTobira, and all but hiraki 5
	/// also receive the hint messages.
	/// </summary>
	GameObject m_Hiraki1Obj;
	GameObject m_Hiraki3Obj;
	GameObject m_Hiraki5Obj;
	GameObject m_Hiraki6Obj;
	GameObject m_Hiraki7Obj;
	GameObject m_Hiraki8Obj;

	GameObject m_ShikakeHako2FutaObj;
	GameObject m_ShikakeHako4FutaObj;
	GameObject m_ShikakeHako5FutaObj;
	/// <summary>
	/// Four panels of shikake_hako2; unlike the other children they get no message, only a rotation
	/// reset in SetInitProc.
	/// </summary>
	GameObject[] m_PanelObj = new GameObject[4];

	/// <summary>
	/// Static, so these flags are shared by every instance of this class and can be set from other
	/// classes; SetInitProc on any instance clears them all.
	/// </summary>
	static public bool onHiraki1Open;
	static public bool onHiraki3Open;
	static public bool onHiraki5Open;
	static public bool onHiraki6Open;
	static public bool onHiraki7Open;
	static public bool onHiraki8Open;
	/// <summary>
	/// Per-instance lid flags, private to this object, unlike the static hiraki flags.
	/// </summary>
	bool onShikakeHako2FutaOpen;
	bool onShikakeHako4FutaOpen;
	bool onShikakeHako5FutaOpen;

	void Awake(){

		// Transform.Find returns null when no child matches the name, and reading .gameObject from
		// null throws, so each of these names must match the hierarchy exactly.
		m_Hiraki1Obj = gameObject.transform.Find ("tana9masu_hiraki1").gameObject;
		m_Hiraki3Obj = gameObject.transform.Find ("tana9masu_hiraki3").gameObject;
		m_Hiraki5Obj = gameObject.transform.Find ("tana9masu_hiraki5").gameObject;
		m_Hiraki6Obj = gameObject.transform.Find ("tana9masu_hiraki6").gameObject;
		m_Hiraki7Obj = gameObject.transform.Find ("tana9masu_hiraki7").gameObject;
		m_Hiraki8Obj = gameObject.transform.Find ("tana9masu_hiraki8").gameObject;

		m_ShikakeHako2FutaObj = gameObject.transform.Find ("shikake_hako2_futa").gameObject;
		m_ShikakeHako4FutaObj = gameObject.transform.Find ("shikake_hako4_futa").gameObject;
		m_ShikakeHako5FutaObj = gameObject.transform.Find ("shikake_hako5_futa").gameObject;

		m_PanelObj[0] = gameObject.transform.Find ("shikake_hako2_panel1").gameObject;
		m_PanelObj[1] = gameObject.transform.Find ("shikake_hako2_panel2").gameObject;
		m_PanelObj[2] = gameObject.transform.Find ("shikake_hako2_panel3").gameObject;
		m_PanelObj[3] = gameObject.transform.Find ("shikake_hako2_panel4").gameObject;
	}
	
	void SetInitProc(){
		m_Hiraki1Obj.SendMessage ("SetInitProc");
		m_Hiraki3Obj.SendMessage ("SetInitProc");
		m_Hiraki5Obj.SendMessage ("SetInitProc");
		m_Hiraki6Obj.SendMessage ("SetInitProc");
		m_Hiraki7Obj.SendMessage ("SetInitProc");
		m_Hiraki8Obj.SendMessage ("SetInitProc");

		m_ShikakeHako2FutaObj.SendMessage ("SetInitProc");
		m_ShikakeHako4FutaObj.SendMessage ("SetInitProc");
		m_ShikakeHako5FutaObj.SendMessage ("SetInitProc");

		// The flags are set to false unconditionally rather than read back from the children, so
		// the next Open call on any door or lid always sends OpenTobira.
		onHiraki1Open = false;
		onHiraki3Open = false;
		onHiraki5Open = false;
		onHiraki6Open = false;
		onHiraki7Open = false;
		onHiraki8Open = false;

		onShikakeHako2FutaOpen = false;
		onShikakeHako4FutaOpen = false;
		onShikakeHako5FutaOpen = false;

		for (int i = 0; i < m_PanelObj.Length; i++) {
			// Quaternion.Euler(Vector3.zero) is the identity rotation, so each panel returns to
			// its parent's orientation.
			m_PanelObj[i].transform.localRotation = Quaternion.Euler (Vector3.zero);
		}
	}

	void OpenHiraki1(){
		if (onHiraki1Open) {
			return;
		}
		// The flag is set before the message is sent, so a second call returns early until
		// CloseHiraki1 or SetInitProc clears it.
		onHiraki1Open = true;
		m_Hiraki1Obj.SendMessage ("OpenTobira");
	}

	void OpenHiraki3(){
		if (onHiraki3Open) {
			return;
		}
		onHiraki3Open = true;
		m_Hiraki3Obj.SendMessage ("OpenTobira");
	}

	void OpenHiraki5(){
		if (onHiraki5Open) {
			return;
		}
		onHiraki5Open = true;
		m_Hiraki5Obj.SendMessage ("OpenTobira");
	}

	void OpenHiraki6(){
		if (onHiraki6Open) {
			return;
		}
		onHiraki6Open = true;
		m_Hiraki6Obj.SendMessage ("OpenTobira");
	}

	void OpenHiraki7(){
		if (onHiraki7Open) {
			return;
		}
		onHiraki7Open = true;
		m_Hiraki7Obj.SendMessage ("OpenTobira");
	}

	void OpenHiraki8(){
		if (onHiraki8Open) {
			return;
		}
		onHiraki8Open = true;
		m_Hiraki8Obj.SendMessage ("OpenTobira");
	}

	void OpenShikakeHako2Futa(){
		if (onShikakeHako2FutaOpen) {
			return;
		}
		// Lid 2 has no Close method here; once this flag is true only SetInitProc clears it.
		onShikakeHako2FutaOpen = true;
		m_ShikakeHako2FutaObj.SendMessage ("OpenTobira");
	}

	void OpenShikakeHako4Futa(){
		if (onShikakeHako4FutaOpen) {
			return;
		}
		onShikakeHako4FutaOpen = true;
		m_ShikakeHako4FutaObj.SendMessage ("OpenTobira");
	}

	void OpenShikakeHako5Futa(){
		if (onShikakeHako5FutaOpen) {
			return;
		}
		onShikakeHako5FutaOpen = true;
		m_ShikakeHako5FutaObj.SendMessage ("OpenTobira");
	}

	void CloseHiraki1(){
		// Mirror of the Open guard: when the flag is already false nothing is sent, so closing a
		// closed hiraki does nothing.
		if (!onHiraki1Open) {
			return;
		}
		onHiraki1Open = false;
		m_Hiraki1Obj.SendMessage ("CloseTobira");
	}

	void CloseHiraki3(){
		if (!onHiraki3Open) {
			return;
		}
		onHiraki3Open = false;
		m_Hiraki3Obj.SendMessage ("CloseTobira");
	}

	void CloseHiraki5(){
		if (!onHiraki5Open) {
			return;
		}
		onHiraki5Open = false;
		m_Hiraki5Obj.SendMessage ("CloseTobira");
	}

	void CloseHiraki6(){
		if (!onHiraki6Open) {
			return;
		}
		onHiraki6Open = false;
		m_Hiraki6Obj.SendMessage ("CloseTobira");
	}

	void CloseHiraki7(){
		if (!onHiraki7Open) {
			return;
		}
		onHiraki7Open = false;
		m_Hiraki7Obj.SendMessage ("CloseTobira");
	}

	void CloseHiraki8(){
		if (!onHiraki8Open) {
			return;
		}
		onHiraki8Open = false;
		m_Hiraki8Obj.SendMessage ("CloseTobira");
	}

	void CloseShikakeHako4Futa(){
		if (!onShikakeHako4FutaOpen) {
			return;
		}
		onShikakeHako4FutaOpen = false;
		m_ShikakeHako4FutaObj.SendMessage ("CloseTobira");
	}

	void CloseShikakeHako5Futa(){
		if (!onShikakeHako5FutaOpen) {
			return;
		}
		onShikakeHako5FutaOpen = false;
		m_ShikakeHako5FutaObj.SendMessage ("CloseTobira");
	}

	void OpenTobira1ForHint(){
		// Hint messages bypass onHiraki1Open, so a hint open followed by RestoreTobira1 leaves the
		// flag as it was and later Open/Close calls still follow it.
		m_Hiraki1Obj.SendMessage ("OpenTobiraForHint");
	}

	void CloseTobira1ForHint(){
		m_Hiraki1Obj.SendMessage ("CloseTobiraForHint");
	}

	void RestoreTobira1(){
		m_Hiraki1Obj.SendMessage ("RestoreTobira");
	}

	void OpenTobira3ForHint(){
		m_Hiraki3Obj.SendMessage ("OpenTobiraForHint");
	}
	
	void CloseTobira3ForHint(){
		m_Hiraki3Obj.SendMessage ("CloseTobiraForHint");
	}

	void RestoreTobira3(){
		m_Hiraki3Obj.SendMessage ("RestoreTobira");
	}

	void OpenTobira6ForHint(){
		m_Hiraki6Obj.SendMessage ("OpenTobiraForHint");
	}
	
	void CloseTobira6ForHint(){
		m_Hiraki6Obj.SendMessage ("CloseTobiraForHint");
	}

	void RestoreTobira6(){
		m_Hiraki6Obj.SendMessage ("RestoreTobira");
	}

	void OpenTobira7ForHint(){
		m_Hiraki7Obj.SendMessage ("OpenTobiraForHint");
	}
	
	void CloseTobira7ForHint(){
		m_Hiraki7Obj.SendMessage ("CloseTobiraForHint");
	}

	void RestoreTobira7(){
		m_Hiraki7Obj.SendMessage ("RestoreTobira");
	}

	void OpenTobira8ForHint(){
		m_Hiraki8Obj.SendMessage ("OpenTobiraForHint");
	}
	
	void CloseTobira8ForHint(){
		m_Hiraki8Obj.SendMessage ("CloseTobiraForHint");
	}

	void RestoreTobira8(){
		m_Hiraki8Obj.SendMessage ("RestoreTobira");
	}
}
