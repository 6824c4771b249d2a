/*
 * Page 1 of this hint turns on the zoom background through ItemController and draws SCRATCH_CARD
 * centred at full size, with KOSEN at half size offset to (0.0407, -0.0629, -0.0491). Page 2 does
 * nothing, and no state is backed up or restored.
 */
using UnityEngine;

public class Hint22 : HintBase {
    protected override void BackUpGameObjectState()
    {
    }

    protected override void SetObjectState()
    {
        int pageNo = m_PageNo + 1;

        switch (pageNo)
        {
            case 1:
                // 背景としてアイテムを拡大表示する
                GameObject.FindWithTag("ItemController").SendMessage("DispZoomItemBGForHint", true);
                DispHintItemInfo itemInfo1 = new DispHintItemInfo(Const.Item.SCRATCH_CARD, new Vector3(0.0f, 0.0f, 0), new Vector3(0, 0, 0), new Vector3(1.0f, 1.0f, 1.0f));
                GameObject.FindWithTag("ItemController").SendMessage("DispHintItem", itemInfo1);
                // Only this item gets a z offset; the card stays at z = 0.
                DispHintItemInfo itemInfo2 = new DispHintItemInfo(Const.Item.KOSEN, new Vector3(40.7f / 1000.0f, -62.9f / 1000.0f, -49.1f / 1000.0f), new Vector3(0, 0, 0), new Vector3(0.5f, 0.5f, 0.5f));
                GameObject.FindWithTag("ItemController").SendMessage("DispHintItem", itemInfo2);
                break;
            case 2:
                break;
        }
    }

    protected override void RestoreGameObject()
    {
    }
}
