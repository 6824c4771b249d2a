/*
 * Once the move into this screen ends, asks RoomController to play the key animation; its callback
 * opens the HeyaDoor and sends the player on to screen 312.
 */
using UnityEngine;

public class Screen311 : ScreenController 
{
    protected override void MoveEndProc() {
        base.MoveEndProc();

        RoomController      rc = GameObject.FindWithTag("RoomController").GetComponent<RoomController>();
        rc.AnimUseHeyaKey(new RoomController.onAnimUseHeyaKeyComplete(AnimUseKeyCallBack));
    }

    void AnimUseKeyCallBack() {
        //鍵使用アニメ終了
        GameObject.FindWithTag("HeyaDoor").SendMessage("OpenTobira");
        GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 312);
    }
	
}
