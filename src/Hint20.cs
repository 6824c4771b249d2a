/*
 * On page 2 of this hint, sends ItemController a DispHintItem for SIGAISEN_LIGHT; every other page
 * changes nothing, and no scene state is backed up or restored.
 */
using UnityEngine;

public class Hint20 : HintBase {
    protected override void BackUpGameObjectState()
    {
    }

    protected override void SetObjectState()
    {
        // m_PageNo counts from 0, so the first page matches case 1.
        int pageNo = m_PageNo + 1;

        switch (pageNo)
        {
            case 1:
                break;
            case 2:
                // Page 2 shows the item at (0.0349, -0.0535), scaled to 0.7.
                DispHintItemInfo itemInfo2 = new DispHintItemInfo(Const.Item.SIGAISEN_LIGHT, new Vector3(34.9f / 1000.0f, -53.5f / 1000.0f, 0), new Vector3(0, 0, 0), new Vector3(0.7f, 0.7f, 0.7f));
                GameObject.FindWithTag("ItemController").SendMessage("DispHintItem", itemInfo2);
                break;
        }
    }

    protected override void RestoreGameObject()
    {
    }
}
