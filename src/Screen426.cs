/*
 * When the move here ends, asks RoomController to run OpenNayaChestFuta and moves on to screen 427
 * one second later.
 */
using UnityEngine;
using System.Collections;

public class Screen426 : ScreenController 
{

    protected override void MoveEndProc() {
        base.MoveEndProc();
        GameObject.FindWithTag("RoomController").SendMessage("OpenNayaChestFuta");

        StartCoroutine(MoveScreen());
    }

    IEnumerator MoveScreen() {
        yield return new WaitForSeconds(1f);
        GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 427);
    }


}
