/*
 * Records the order in which Hiraki 1, 3, 6, 7 and 8 are opened, and tests that order when Hiraki5
 * is pressed. Opening a closed Hiraki appends its number to a five-slot table. Pressing one that
 * is already open instead passes a fixed value to PanelWall's OnScreenButton. While SHIKAKE53 is
 * OFF, Hiraki5 runs CheckAngo: a match saves SHIKAKE53 and opens Hiraki5, and a miss clears the
 * table and closes Hiraki 1, 3, 6, 7 and 8. Once SHIKAKE53 is ON, Hiraki5 opens directly.
 */
using UnityEngine;

public class Screen110 : MonoBehaviour {

	GameObject m_GrpTana9masuObj;
	/// <summary>
	/// Press order, filled from index 0. A 0 marks an empty slot, which works because no button
	/// records 0.
	/// </summary>
	private int[] m_AngoTBL = new int[5];

void Awake(){
		m_GrpTana9masuObj = GameObject.FindWithTag("GrpTana9masu");
	}

void Start(){
		// The lock image is shown only while SHIKAKE52 is ON and SHIKAKE53 is still OFF, the only
		// state in which CheckAngo can succeed.
		if((ApplicationController.eventInfo[Const.Event.SHIKAKE52] == Const.EventInfo.ON)
			&& (ApplicationController.eventInfo[Const.Event.SHIKAKE53] == Const.EventInfo.OFF)){
			GameObject.FindWithTag("UIController").SendMessage("DispLockImage", true);
		}
		ClearAngo();
	}

private void ClearAngo(){
		for(int i=0; i<m_AngoTBL.Length; i++){
			m_AngoTBL[i] = 0;
		}
	}

public void OnButtonHiraki1(){
		if(GrpTana9masu.onHiraki1Open){
			GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 111);
			return;
		}
		SetAngo(1);
		m_GrpTana9masuObj.SendMessage("OpenHiraki1");
	}

private void SetAngo(int _angoNo){
		// Writes into the first zero slot. When all five slots are used, the new number is dropped
		// until ClearAngo empties the table.
		for(int i=0; i<m_AngoTBL.Length; i++){
			if(m_AngoTBL[i] == 0){
				m_AngoTBL[i] = _angoNo;
				break;
			}
		}
	}

public void OnButtonHiraki3(){
		if(GrpTana9masu.onHiraki3Open){
			if(ApplicationController.eventInfo[Const.Event.SHIKAKE29] == Const.EventInfo.OFF){
				GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 115);
			}else{
				GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 116);
			}
			return;
		}
		SetAngo(3);
		m_GrpTana9masuObj.SendMessage("OpenHiraki3");
	}

public void OnButtonHiraki5(){
		if(GrpTana9masu.onHiraki5Open){
			GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 121);
			return;
		}
		if(ApplicationController.eventInfo[Const.Event.SHIKAKE53] == Const.EventInfo.OFF){
			CheckAngo();
		}else{
			m_GrpTana9masuObj.SendMessage("OpenHiraki5");
		}
	}

/// <summary>
/// 引き出し5のアンゴは1.6.7.3.8です
/// </summary>
private void CheckAngo(){
		if(ApplicationController.eventInfo[Const.Event.SHIKAKE52] == Const.EventInfo.OFF){
			MistakeAngo();
			return;
		}
		// Compares slot by slot, so the same five numbers in another order fail. Fewer than five
		// presses also fail, because the unused slots stay 0.
		if((m_AngoTBL[0]==1)
			&&(m_AngoTBL[1]==6)
			&&(m_AngoTBL[2]==7)
			&&(m_AngoTBL[3]==3)
			&&(m_AngoTBL[4]==8)){
			GameObject.FindWithTag("UIController").SendMessage("UnlockLockImage");
			// Once SHIKAKE53 is saved, Hiraki5 presses skip CheckAngo and Start no longer shows
			// the lock image.
			ApplicationController.SaveEventInfoProc(Const.Event.SHIKAKE53);
			GameObject.FindWithTag("ItemController").SendMessage("DeleteItem", Const.Item.MAKIMONO_OPEN);
			m_GrpTana9masuObj.SendMessage("OpenHiraki5");
		}else{
			MistakeAngo();
		}
	}

private void MistakeAngo(){
		GameObject.FindWithTag("AudioMixerController").SendMessage("PlayLockKeySound");
		ClearAngo();
		GameObject GrpTana9masuObj = GameObject.FindWithTag("GrpTana9masu");
		GrpTana9masuObj.SendMessage("CloseHiraki1");
		GrpTana9masuObj.SendMessage("CloseHiraki3");
		GrpTana9masuObj.SendMessage("CloseHiraki6");
		GrpTana9masuObj.SendMessage("CloseHiraki7");
		GrpTana9masuObj.SendMessage("CloseHiraki8");
	}

public void OnButtonHiraki6(){
		if(GrpTana9masu.onHiraki6Open){
			if(ApplicationController.eventInfo[Const.Event.SHIKAKE4] == Const.EventInfo.OFF){
				GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 125);
			}else{
				GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 126);
			}
			return;
		}
		SetAngo(6);
		m_GrpTana9masuObj.SendMessage("OpenHiraki6");
	}

public void OnButtonHiraki7(){
		if(GrpTana9masu.onHiraki7Open){
			if(ApplicationController.eventInfo[Const.Event.SHIKAKE6] == Const.EventInfo.OFF){
				GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 130);
			}else{
				GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 131);
			}
			return;
		}
		SetAngo(7);
		m_GrpTana9masuObj.SendMessage("OpenHiraki7");
	}

public void OnButtonHiraki8(){
		if(GrpTana9masu.onHiraki8Open){
			GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 135);
			return;
		}
		SetAngo(8);
		m_GrpTana9masuObj.SendMessage("OpenHiraki8");
	}
}
