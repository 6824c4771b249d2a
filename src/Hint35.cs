/*
 * Page 1 of this hint turns on the zoom background and draws TURIZAO at full size at (-0.0293,
 * -0.0322), together with JISHAKU at half size at the same offset Hint22 uses for KOSEN. No other
 * page changes the scene, and no state is backed up or restored.
 */
using UnityEngine;

public class Hint35 : HintBase {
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
                DispHintItemInfo itemInfo1 = new DispHintItemInfo(Const.Item.TURIZAO, new Vector3(-29.3f / 1000.0f, -32.2f / 1000.0f, 0), new Vector3(0, 0, 0), new Vector3(1.0f, 1.0f, 1.0f));
                GameObject.FindWithTag("ItemController").SendMessage("DispHintItem", itemInfo1);
                DispHintItemInfo itemInfo2 = new DispHintItemInfo(Const.Item.JISHAKU, new Vector3(40.7f / 1000.0f, -62.9f / 1000.0f, -49.1f / 1000.0f), new Vector3(0, 0, 0), new Vector3(0.5f, 0.5f, 0.5f));
                GameObject.FindWithTag("ItemController").SendMessage("DispHintItem", itemInfo2);
                break;
        }
    }

    protected override void RestoreGameObject()
    {
    }
}
