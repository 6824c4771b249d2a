/*
 * Swaps the selected CANDLE3 item for CANDLE3_FIRE and saves SHIKAKE39; if CANDLE3 is not the
 * selected item the button silently does nothing.
 */
using UnityEngine;

public class Screen322 : MonoBehaviour 
{
    //キャンドル使用
    public void OnUseItemButton() {
        //キャンドルを持っていないとき
        if (ApplicationController.itemInfo[Const.Item.CANDLE3] != Const.ItemInfo.SELECT_ITEM) return;

        GameObject.FindWithTag("ItemController").SendMessage("DeleteItem", Const.Item.CANDLE3);
        ApplicationController.SaveEventInfoProc(Const.Event.SHIKAKE39);
        GameObject.FindWithTag("ItemController").SendMessage("GetItem", Const.Item.CANDLE3_FIRE);
        
    }
}
