/*
 * Forwards init, turn and answer messages to objects set in the Inspector through the public
 * array. CheckAngo moves to screen 365 once all four entries of ApplicationController.shikake2Pass
 * are true.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// 砂時計制御クラス
/// </summary>
public class GrpSunadokei : MonoBehaviour {
	public GameObject[] m_SunadokeiObj = new GameObject[4];

	private void SetInitProc () {
		for (int _no = 0; _no < m_SunadokeiObj.Length; _no++) {
			m_SunadokeiObj[_no].SendMessage("SetInitProc");
		}
	}
		
	/// <summary>
	/// 砂時計を回す
	/// </summary>
	private void TurnGRPSunadokei (int _index) {
		// _index must lie within the array: 0 to 3 at the default length of four.
		m_SunadokeiObj[_index].SendMessage("TurnSunadokei");
	}

	/// <summary>
	/// 暗号をチェックし、正解なら次の画面へ移動する
	/// </summary>
	private void CheckAngo() {
		// Runs only between the two stages. It is skipped once SHIKAKE2 is saved and before
		// SHIKAKE1 is ON, so a solve fires once.
		if (ApplicationController.eventInfo[Const.Event.SHIKAKE2] == Const.EventInfo.ON) {
			return;
		}
		if (ApplicationController.eventInfo[Const.Event.SHIKAKE1] == Const.EventInfo.OFF) {
			return;
		}
		if (ApplicationController.shikake2Pass[0] == true && 
		    ApplicationController.shikake2Pass[1] == true &&
		    ApplicationController.shikake2Pass[2] == true &&
		    ApplicationController.shikake2Pass[3] == true) {
			GameObject.FindWithTag("UIController").SendMessage("UnlockLockImage");
			ApplicationController.SaveEventInfoProc(Const.Event.SHIKAKE2);
			GameObject.FindWithTag("PanelWall").SendMessage("UnDispMoveButton");
			StartCoroutine("MoveScreen");
		}
	}

	private IEnumerator MoveScreen () {
		yield return new WaitForSeconds (1.0f);
		GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 365);
	}


	private void SetSunadokeiForAnswer () {
		for (int _no = 0; _no < m_SunadokeiObj.Length; _no++) {
			m_SunadokeiObj[_no].SendMessage("SetSunadokei", true);
		}
	}
}
