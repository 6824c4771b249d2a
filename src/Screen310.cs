/*
 * Uses the selected HEYA_KEY: without it a lock sound plays and nothing changes; with it the key
 * is removed, SHIKAKE9 is saved and screen 311 opens.
 */
using UnityEngine;

public class Screen310 : MonoBehaviour 
{
    //カギを使用
    public void OnUseItemButton() {
        //鍵がないとき
        if (ApplicationController.itemInfo[Const.Item.HEYA_KEY] != Const.ItemInfo.SELECT_ITEM) {
            GameObject.FindWithTag("AudioMixerController").SendMessage("PlayLockKeySound");
            return;
        }

        GameObject.FindWithTag("ItemController").SendMessage("DeleteItem", Const.Item.HEYA_KEY);
        ApplicationController.SaveEventInfoProc(Const.Event.SHIKAKE9);
        GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 311);

    }

}
