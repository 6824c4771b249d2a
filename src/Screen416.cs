/*
 * When the move here ends, opens the NayaDoor and, 1.5 seconds later, moves on to screen 417.
 */
using UnityEngine;
using System.Collections;

public class Screen416 : ScreenController 
{
    protected override void MoveEndProc() {
        base.MoveEndProc();
        GameObject.FindWithTag("NayaDoor").SendMessage("OpenTobira");

        StartCoroutine(MoveScreen());
    }

    IEnumerator MoveScreen() {
        yield return new WaitForSeconds(1.5f);
        GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 417);
    }

}
