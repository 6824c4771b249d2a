/*
 * On page 2 of this hint, draws CANDLE3 at 0.7 scale offset by (0.0402, -0.0555); page 1 adds
 * nothing, and no state is backed up or restored.
 */
using UnityEngine;

public class Hint39 : HintBase {
    protected override void BackUpGameObjectState()
    {
    }

    protected override void SetObjectState()
    {
        int pageNo = m_PageNo + 1;

        switch (pageNo)
        {
            case 1:
                break;
            case 2:
                DispHintItemInfo itemInfo2 = new DispHintItemInfo(Const.Item.CANDLE3, new Vector3(40.2f / 1000.0f, -55.5f / 1000.0f, 0), new Vector3(0, 0, 0), new Vector3(0.7f, 0.7f, 0.7f));
                GameObject.FindWithTag("ItemController").SendMessage("DispHintItem", itemInfo2);
                break;
        }
    }

    protected override void RestoreGameObject()
    {
    }
}
