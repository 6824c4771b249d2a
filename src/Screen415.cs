/*
 * Runs a four-digit lock. Each of four buttons steps its digit from 0 to 9 and back to 0, storing
 * it in ApplicationController.shikake24Pass so the dial keeps its setting between visits, and OK
 * checks the shown digits. OK needs SHIKAKE22 and SHIKAKE23 first. The right code unlocks the
 * lock, removes the scratched card, saves SHIKAKE24 and opens screen 416 a second later.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Screen415 : ScreenController 
{
    public GameObject   m_ShikakeSujiObj;
    public GameObject   m_ButtonObj;
    /// <summary>
    /// Shows one digit per dial; shikake24Pass must hold at least as many entries as this array.
    /// </summary>
    public Text[]       m_Text = new Text[4];

	protected override void Start() {
        m_ShikakeSujiObj.SetActive(false);
        for (int i = 0; i < m_Text.Length; i++) {
            m_Text[i].text = ApplicationController.shikake24Pass[i].ToString();
        }
        base.Start();
    }

    protected override void MoveEndProc() {
        base.MoveEndProc();
        GameObject.FindWithTag("UIController").SendMessage("DispLockImage", true);
        // The dials, hidden in Start, appear only after the move into this screen finishes.
        m_ShikakeSujiObj.SetActive(true);
        m_ButtonObj.SetActive(true);
    }

    //OKボタン
    public void OnOKButton() {
        //解除済み
        if (ApplicationController.eventInfo[Const.Event.SHIKAKE24] == Const.EventInfo.ON) return;

        //まだ謎を解いていない
        if (ApplicationController.eventInfo[Const.Event.SHIKAKE22] == Const.EventInfo.OFF || 
            ApplicationController.eventInfo[Const.Event.SHIKAKE23] == Const.EventInfo.OFF) {
            GameObject.FindWithTag("AudioMixerController").SendMessage("PlayLockKeySound");
            return;
        }            

        // Compares the shown text, which Start and ButtonProc set from shikake24Pass, so it
        // matches the stored digits; the dials must read 8, 9, 2, 4.
        if (m_Text[0].text == "8" && m_Text[1].text == "9" && m_Text[2].text == "2" && m_Text[3].text == "4") {
            GameObject.FindWithTag("UIController").SendMessage("UnlockLockImage");
            m_ButtonObj.SetActive(false);

            GameObject.FindWithTag("PanelWall").SendMessage("UnDispMoveButton");
            GameObject.FindWithTag("ItemController").SendMessage("DeleteItem", Const.Item.SCRATCH_CARD_SCRATCHED);
            ApplicationController.SaveEventInfoProc(Const.Event.SHIKAKE24);

            StartCoroutine(MoveScreen());
        }
        else {
            GameObject.FindWithTag("AudioMixerController").SendMessage("PlayLockKeySound");
        }
    }

    IEnumerator MoveScreen() {
        yield return new WaitForSeconds(1f);
        GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 416);
    }
        

    //ボタンイベント（上１）
    public void OnButton1() {
        ButtonProc(0);
    }

    /// <summary>
    /// Example: a dial on 9 steps to 0 and its label then reads "0".
    /// </summary>
    void        ButtonProc(int _buttonNo) {
        //解除済み
        if (ApplicationController.eventInfo[Const.Event.SHIKAKE24] == Const.EventInfo.ON) return;

        GameObject.FindWithTag("AudioMixerController").SendMessage("PlayButtonTapSound");
        ApplicationController.shikake24Pass[_buttonNo] = CountUpButtonNo(ApplicationController.shikake24Pass[_buttonNo]);
        m_Text[_buttonNo].text = ApplicationController.shikake24Pass[_buttonNo].ToString(); 
    }

    int         CountUpButtonNo(int _digit) {
        _digit++;
        if (_digit > 9) _digit = 0;
        return _digit;
    }
    
    //ボタンイベント（上２）
    public void OnButton2() {
        ButtonProc(1);
    }

    //ボタンイベント（上３）
    public void OnButton3() {
        ButtonProc(2);
    }

    //ボタンイベント（上４）
    public void OnButton4() {
        ButtonProc(3);
    }


}
