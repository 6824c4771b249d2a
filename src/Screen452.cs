/*
 * Runs a crank lock judged on the last three turns. The left and right buttons ask RoomController
 * to animate the crank, and only its completion callback records the turn, shifting it into
 * m_AngoTBL; m_OnTurn blocks new turns in the meantime. OK needs SHIKAKE31. A history of right,
 * right, left unlocks the lock, saves SHIKAKE32, updates the room and opens screen 453. Any failed
 * OK clears the history.
 */
using UnityEngine;
using System.Collections;

public class Screen452 : ScreenController 
{
    public GameObject       m_GrpButtonObj;

    bool                    m_OnTurn;

    const int               CONST_LEFT = 1;
    const int               CONST_RIGHT = 2;
    /// <summary>
    /// Holds the last three turns, oldest first; 0 means no turn yet and matches neither constant,
    /// so at least three turns are needed.
    /// </summary>
    int [] m_AngoTBL = new int[3];

    protected override void Start() {
        m_GrpButtonObj.SetActive(false);
        // Each visit starts with an empty history, since it is not stored in
        // ApplicationController.
        ClearAngo();
        base.Start();
    }

    void ClearAngo() {
        for (int i = 0; i < m_AngoTBL.Length; i++) m_AngoTBL[i] = 0;
    }

    protected override void MoveEndProc() {
        base.MoveEndProc();
        GameObject.FindWithTag("UIController").SendMessage("DispLockImage", true);
        m_GrpButtonObj.SetActive(true);
    }

    //OKボタン
    public void OnOKButton() {
        //解除済み
        if (ApplicationController.eventInfo[Const.Event.SHIKAKE32] == Const.EventInfo.ON) return;

        //まだ謎を解いていない
        if (ApplicationController.eventInfo[Const.Event.SHIKAKE31] == Const.EventInfo.OFF) {
            GameObject.FindWithTag("AudioMixerController").SendMessage("PlayLockKeySound");
            ClearAngo();
            return;
        }            

        // Example: turns L, R, R, L leave R, R, L here and unlock; the first turn was shifted out.
        if (m_AngoTBL[0] == CONST_RIGHT && m_AngoTBL[1] == CONST_RIGHT && m_AngoTBL[2] == CONST_LEFT) {

            GameObject.FindWithTag("PanelWall").SendMessage("UnDispMoveButton");
            GameObject.FindWithTag("UIController").SendMessage("UnlockLockImage");
            m_GrpButtonObj.SetActive(false);
            ApplicationController.SaveEventInfoProc(Const.Event.SHIKAKE32);
            GameObject.FindWithTag("RoomController").SendMessage("DispKagoHotaru");
            GameObject.FindWithTag("RoomController").SendMessage("SetOpenRokaWall");
            StartCoroutine(MoveScreen());
        }
        else {
            GameObject.FindWithTag("AudioMixerController").SendMessage("PlayLockKeySound");
            ClearAngo();
        }
    }

    IEnumerator MoveScreen() {
        yield return new WaitForSeconds(1f);
        GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 453);
    }


    //左にまわす
    public void OnLeftButton() {

        //解除済み
        if (ApplicationController.eventInfo[Const.Event.SHIKAKE32] == Const.EventInfo.ON) return;

        //アニメ中
        if (m_OnTurn) return;

        // Set before the request, so a second tap during the animation is ignored until
        // LeftTurnComplete clears it.
        m_OnTurn = true;
        RoomController      rc = GameObject.FindWithTag("RoomController").GetComponent<RoomController>();
        rc.LeftTurnCrankHandle(new RoomController.onTurnCrankHandleComplete(LeftTurnComplete));

    }

    void LeftTurnComplete() {
        SetAngo(CONST_LEFT);
        m_OnTurn = false;
    }

    void PlayShikakeButtonSound() {
        GameObject.FindWithTag("AudioMixerController").SendMessage("PlayButtonTapSound");
    }

    void SetAngo(int _buttonNo) {
        // Shifts every entry one place toward the front, dropping the oldest, and puts the newest
        // at the end: 0,0,2 plus a left turn gives 0,2,1.
        for (int i = 0; i < m_AngoTBL.Length-1; i++) {
            m_AngoTBL[i] = m_AngoTBL[i+1];
        }
        m_AngoTBL[m_AngoTBL.Length-1] = _buttonNo;
    }

    //右にまわす
    public void OnRightButton() {

        //解除済み
        if (ApplicationController.eventInfo[Const.Event.SHIKAKE32] == Const.EventInfo.ON) return;

        //アニメ中
        if (m_OnTurn) return;

        m_OnTurn = true;
        RoomController      rc = GameObject.FindWithTag("RoomController").GetComponent<RoomController>();
        rc.RightTurnCrankHandle(new RoomController.onTurnCrankHandleComplete(RightTurnComplete));

    }

    void RightTurnComplete() {
        SetAngo(CONST_RIGHT);
        m_OnTurn = false;
    }

}
