/*
 * Runs a four-letter lock. Up and down buttons step an index into m_CharTBL for each letter and
 * store it in ApplicationController.shikake46Pass, so the letters persist between visits. Start
 * shows the stored letters and MoveEndProc reveals the lock. OK needs SHIKAKE45, and the right
 * letters unlock it, save SHIKAKE46, hide the move button and open screen 426 a second later. Once
 * SHIKAKE46 is on, every button is ignored.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Screen425 : ScreenController 
{
    public GameObject   m_ShikakeMojiObj;
    public GameObject   m_ShikakeButtonObj;
    public Text[]       m_Text = new Text[4];    
    
    /// <summary>
    /// Letter table indexed by shikake46Pass; its 26 entries set the wrap points in both
    /// directions.
    /// </summary>
    string[] m_CharTBL = {
        "A","B","C","D","E","F","G","H","I","J","K","L","M",
        "N","O","P","Q","R","S","T","U","V","W","X","Y","Z",
    };
    

    protected override void Start() {
        m_ShikakeMojiObj.SetActive(false);
        m_ShikakeButtonObj.SetActive(false);
        for (int i = 0; i < m_Text.Length; i++) {
            // Each stored index must lie in 0 to 25, and shikake46Pass needs at least as many
            // entries as m_Text, or this lookup goes out of range.
            m_Text[i].text = m_CharTBL[ApplicationController.shikake46Pass[i]];
        }
        base.Start();
    }

    protected override void MoveEndProc() {
        base.MoveEndProc();
        GameObject.FindWithTag("UIController").SendMessage("DispLockImage", true);
        m_ShikakeMojiObj.SetActive(true);
        m_ShikakeButtonObj.SetActive(true);
    }

    //OKボタン
    public void OnOKButton() {
        //解除済み
        if (ApplicationController.eventInfo[Const.Event.SHIKAKE46] == Const.EventInfo.ON) return;

        //まだ謎を解いていない
        if (ApplicationController.eventInfo[Const.Event.SHIKAKE45] == Const.EventInfo.OFF) {
            GameObject.FindWithTag("AudioMixerController").SendMessage("PlayLockKeySound");
            return;
        }            

        // The letters must read B, M, Z, A; checking the labels works because every press rewrites
        // its label from the stored index.
        if (m_Text[0].text == "B" && m_Text[1].text == "M" && m_Text[2].text == "Z" && m_Text[3].text == "A") {
            // Hides the letter buttons first, so no further presses change the letters during the
            // one-second wait.
            m_ShikakeButtonObj.SetActive(false);

            GameObject.FindWithTag("UIController").SendMessage("UnlockLockImage");
            ApplicationController.SaveEventInfoProc(Const.Event.SHIKAKE46);
            GameObject.FindWithTag("PanelWall").SendMessage("UnDispMoveButton");

            StartCoroutine(MoveScreen());
        }
        else {
            GameObject.FindWithTag("AudioMixerController").SendMessage("PlayLockKeySound");
        }
    }

    IEnumerator MoveScreen() {
        yield return new WaitForSeconds(1f);
        GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 426);
    }
        
    //ボタンイベント（上１）
    public void OnUpButton1() {
        DropUpText(0);
    }

    void DropUpText(int _textNo) {
        //解除済み
        if (ApplicationController.eventInfo[Const.Event.SHIKAKE46] == Const.EventInfo.ON) return;

        PlayShikakeButtonSound();
        ApplicationController.shikake46Pass[_textNo]++;
        // Wraps forward: Z at 25 becomes 26, which equals the table length, so it resets to 0 and
        // shows A.
        if (ApplicationController.shikake46Pass[_textNo] >= m_CharTBL.Length) ApplicationController.shikake46Pass[_textNo] = 0;
        m_Text[_textNo].text = m_CharTBL[ApplicationController.shikake46Pass[_textNo]]; 
    }
    
    void PlayShikakeButtonSound() {
        GameObject.FindWithTag("AudioMixerController").SendMessage("PlayButtonTapSound");
    }


    //ボタンイベント（上２）
    public void OnUpButton2() {
        DropUpText(1);
    }

    //ボタンイベント（上３）
    public void OnUpButton3() {
        DropUpText(2);
    }

    //ボタンイベント（上４）
    public void OnUpButton4() {
        DropUpText(3);
    }

    //ボタンイベント（下１）
    public void OnDownButton1() {
        DropDownText(0);
    }

    void DropDownText(int _textNo) {
        //解除済み
        if (ApplicationController.eventInfo[Const.Event.SHIKAKE46] == Const.EventInfo.ON) return;

        PlayShikakeButtonSound();
        ApplicationController.shikake46Pass[_textNo]--;
        // Wraps backward: A at 0 becomes -1 and is reset to 25, showing Z.
        if (ApplicationController.shikake46Pass[_textNo] < 0) ApplicationController.shikake46Pass[_textNo] = (m_CharTBL.Length-1);
        m_Text[_textNo].text = m_CharTBL[ApplicationController.shikake46Pass[_textNo]]; 
    }

    //ボタンイベント（下２）
    public void OnDownButton2() {
        DropDownText(1);
    }

    //ボタンイベント（下３）
    public void OnDownButton3() {
        DropDownText(2);
    }

    //ボタンイベント（下４）
    public void OnDownButton4() {
        DropDownText(3);
    }


}
