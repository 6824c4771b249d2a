/*
 * On page 3 of this hint, draws one candle item at 0.7 scale. It picks CANDLE3_FIRE, then CANDLE2,
 * taking the first whose itemInfo state isn't DELETE_ITEM, and falls back to CANDLE1 without
 * checking it. Each candle has its own position.
 */
using UnityEngine;

public class Hint40 : HintBase {
    protected override void BackUpGameObjectState()
    {
    }

    protected override void SetObjectState()
    {
        int pageNo = m_PageNo + 1;

        DispHintItemInfo itemInfo = new DispHintItemInfo();

        switch (pageNo)
        {
            case 3:
                // Example: if CANDLE3_FIRE is DELETE_ITEM but CANDLE2 is GET_ITEM, CANDLE2 is
                // drawn at (0.0444, 0.0012).
                if (ApplicationController.itemInfo[Const.Item.CANDLE3_FIRE] != Const.ItemInfo.DELETE_ITEM)
                {
                    itemInfo = new DispHintItemInfo(Const.Item.CANDLE3_FIRE, new Vector3(39.8f / 1000.0f, 2.6f / 1000.0f, 0), new Vector3(0, 0, 0), new Vector3(0.7f, 0.7f, 0.7f));
                }
                else if (ApplicationController.itemInfo[Const.Item.CANDLE2] != Const.ItemInfo.DELETE_ITEM)
                {
                    itemInfo = new DispHintItemInfo(Const.Item.CANDLE2, new Vector3(44.4f / 1000.0f, 1.2f / 1000.0f, 0), new Vector3(0, 0, 0), new Vector3(0.7f, 0.7f, 0.7f));
                }
                else
                {
                    itemInfo = new DispHintItemInfo(Const.Item.CANDLE1, new Vector3(34.9f / 1000.0f, 5.4f / 1000.0f, 0), new Vector3(0, 0, 0), new Vector3(0.7f, 0.7f, 0.7f));
                }
                GameObject.FindWithTag("ItemController").SendMessage("DispHintItem", itemInfo);
                break;
        }
    }

    protected override void RestoreGameObject()
    {
    }
}
