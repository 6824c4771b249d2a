/*
 * Only page 4 of this hint changes the scene: it turns on the zoom background and draws
 * SCRATCH_CARD_SCRATCHED centred at full size. Pages 1 to 3 match no case, so they add nothing.
 */
using UnityEngine;

public class Hint24 : HintBase {
    protected override void BackUpGameObjectState()
    {
    }

    protected override void SetObjectState()
    {
        int pageNo = m_PageNo + 1;

        switch (pageNo)
        {
            case 4:
                // 背景としてアイテムを拡大表示する
                GameObject.FindWithTag("ItemController").SendMessage("DispZoomItemBGForHint", true);
                DispHintItemInfo itemInfo1 = new DispHintItemInfo(Const.Item.SCRATCH_CARD_SCRATCHED, new Vector3(0.0f, 0.0f, 0), new Vector3(0, 0, 0), new Vector3(1.0f, 1.0f, 1.0f));
                GameObject.FindWithTag("ItemController").SendMessage("DispHintItem", itemInfo1);
                break;
        }
    }

    protected override void RestoreGameObject()
    {
    }
}
