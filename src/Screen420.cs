/*
 * Uses the selected BARL item: the move button is hidden, the item removed, SHIKAKE25 saved,
 * SetNayaOkuWall sent and a sound played, then after one second screen 421 opens. Without BARL
 * selected nothing happens.
 */
using UnityEngine;
using System.Collections;

public class Screen420 : MonoBehaviour 
{
    //バール使用
    public void OnUseItemButton() {
        //バールを持っていないとき
        if (ApplicationController.itemInfo[Const.Item.BARL] != Const.ItemInfo.SELECT_ITEM) return;

        GameObject.FindWithTag("PanelWall").SendMessage("UnDispMoveButton");
        GameObject.FindWithTag("ItemController").SendMessage("DeleteItem", Const.Item.BARL);
        ApplicationController.SaveEventInfoProc(Const.Event.SHIKAKE25);
        GameObject.FindWithTag("RoomController").SendMessage("SetNayaOkuWall");

        //効果音（板をハガス音）
        GameObject.FindWithTag("AudioMixerController").SendMessage("PlayItaHagasuSound");

        StartCoroutine(MoveScreen());
    }

    IEnumerator MoveScreen() {
        yield return new WaitForSeconds(1f);
        GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 421);
    }

}
