/*
 * Passes straight on to screen 300 once the move here ends.
 */
using UnityEngine;

public class Screen312 : ScreenController 
{
    protected override void MoveEndProc() {
        base.MoveEndProc();
        GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 300);
    }
}
