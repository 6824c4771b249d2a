/*
 * Runs a three-dial lock built on RoomController's GrpSikake13 buttons. Start hides the UI and
 * looks up the three 3D buttons, and MoveEndProc shows the UI and redraws every gauge from
 * ApplicationController.shikake13Pass. Each press animates its button, steps the stored count from
 * 0 to 4 and back to 0, and lights that many marks. OK needs SHIKAKE10, 11 and 12, and counts of
 * 3, 1, 2 unlock it, save SHIKAKE13 and lead to screen 436.
 */
using UnityEngine;
using System.Collections;

public class Screen435 : ScreenController 
{
    public GameObject       m_GrpButtonObj;
    public GameObject       m_GrpMemoriObj;
    /// <summary>
    /// Four marks per dial, lit from the first; a count of 4 lights all of them.
    /// </summary>
    public GameObject[]     m_Memori1Obj = new GameObject[4];
    public GameObject[]     m_Memori2Obj = new GameObject[4];
    public GameObject[]     m_Memori3Obj = new GameObject[4];

    /// <summary>
    /// Filled in Start from fixed paths under RoomController; the index matches the button number
    /// used by ButtonProc.
    /// </summary>
    GameObject[]            m_ButtonObj = new GameObject[3];

	protected override void Start() {
        // Both groups stay hidden until MoveEndProc, after the move into the screen ends.
        m_GrpButtonObj.SetActive(false);
        m_GrpMemoriObj.SetActive(false);

        GameObject  go = GameObject.FindWithTag("RoomController");
        m_ButtonObj[0] = go.transform.Find("Room/GrpSikake13/sikake13_button_maru").gameObject;
        m_ButtonObj[1] = go.transform.Find("Room/GrpSikake13/sikake13_button_sankaku").gameObject;
        m_ButtonObj[2] = go.transform.Find("Room/GrpSikake13/sikake13_button_sikaku").gameObject;

        base.Start();
    }

    protected override void MoveEndProc() {
        base.MoveEndProc();
        GameObject.FindWithTag("UIController").SendMessage("DispLockImage", true);
        m_GrpButtonObj.SetActive(true);
        m_GrpMemoriObj.SetActive(true);

        // Redraws on every arrival, so the marks match counts kept from earlier visits.
        for (int i = 0; i < ApplicationController.shikake13Pass.Length; i++) {
            SetImage(i);
        }
    }

    //OKボタン
    public void OnOKButton() {
        //解除済み
        if (ApplicationController.eventInfo[Const.Event.SHIKAKE13] == Const.EventInfo.ON) return;

        //まだ謎を解いていない
        if (ApplicationController.eventInfo[Const.Event.SHIKAKE10] == Const.EventInfo.OFF || 
            ApplicationController.eventInfo[Const.Event.SHIKAKE11] == Const.EventInfo.OFF ||
            ApplicationController.eventInfo[Const.Event.SHIKAKE12] == Const.EventInfo.OFF ) {
            GameObject.FindWithTag("AudioMixerController").SendMessage("PlayLockKeySound");
            return;
        }            

        // Compares stored counts rather than images; the marks follow them because SetImage runs
        // after each change.
        if (ApplicationController.shikake13Pass[0] == 3 && ApplicationController.shikake13Pass[1] == 1 && ApplicationController.shikake13Pass[2] == 2) {
            GameObject.FindWithTag("UIController").SendMessage("UnlockLockImage");
            m_GrpButtonObj.SetActive(false);

            ApplicationController.SaveEventInfoProc(Const.Event.SHIKAKE13);

            StartCoroutine(CoMoveScreen());
        }
        else {
            GameObject.FindWithTag("AudioMixerController").SendMessage("PlayLockKeySound");
        }
    }

    IEnumerator CoMoveScreen() {
        // Hides the move button right away, before the one-second wait.
        GameObject.FindWithTag("PanelWall").SendMessage("UnDispMoveButton");
        yield return new WaitForSeconds(1f);
        GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 436);
        
    }

    //ボタンイベント（上１）
    public void OnButton1() {
        ButtonProc(0);
    }

    void        ButtonProc(int _buttonNo) {
        //解除済み
        if (ApplicationController.eventInfo[Const.Event.SHIKAKE13] == Const.EventInfo.ON) return;

        GameObject.FindWithTag("AudioMixerController").SendMessage("PlayButtonTapSound");
        StartCoroutine(CoButtonDown(_buttonNo));
        // Stores the new count first, so SetImage reads the updated value.
        ApplicationController.shikake13Pass[_buttonNo] = CountUpProc(ApplicationController.shikake13Pass[_buttonNo]);  

        SetImage(_buttonNo);
    }

    IEnumerator CoButtonDown(int _button) {
        Vector3     pos = m_ButtonObj[_button].transform.localPosition;
        Vector3     posBak = pos;
        // Pushes the button down 0.015 for 0.05 seconds, then lifts it by the same, so a press
        // that overlaps another still ends where it started.
        pos.y -= 0.015f;
        m_ButtonObj[_button].transform.localPosition = pos;

        yield return new WaitForSeconds(0.05f);

        m_ButtonObj[_button].transform.localPosition += posBak - pos;
    }

    int         CountUpProc(int _count) {
        _count++;
        // Five states, 0 to 4: a count of 4 steps back to 0, turning every mark off.
        if (_count > 4) _count = 0;
        return _count;
    }

    /// <summary>
    /// Indices other than 0, 1 and 2 fall through and change nothing.
    /// </summary>
    void        SetImage(int _buttonNo) {
        if (_buttonNo == 0) {
            SetImageProc(m_Memori1Obj, ApplicationController.shikake13Pass[_buttonNo]);
        }
        else if (_buttonNo == 1) {
            SetImageProc(m_Memori2Obj, ApplicationController.shikake13Pass[_buttonNo]);
        }
        else if (_buttonNo == 2) {
            SetImageProc(m_Memori3Obj, ApplicationController.shikake13Pass[_buttonNo]);
        }
    }

    void        SetImageProc(GameObject[] _objTBL, int _count) {
        for (int i = 0; i < _objTBL.Length; i++) {
            // Example: a count of 2 shows marks 0 and 1 and hides marks 2 and 3.
            if (i < _count) {
                _objTBL[i].SetActive(true);
            }
            else {
                _objTBL[i].SetActive(false);
            }
        }
    }
    

    //ボタンイベント（上２）
    public void OnButton2() {
        ButtonProc(1);
    }

    //ボタンイベント（上３）
    public void OnButton3() {
        ButtonProc(2);
    }

}
