/*
 * Sets the scene for each page of this hint: page 1 adds nothing, and page 2 draws SEIZABAN_PARTS
 * at 0.6 scale through ItemController.
 */
using UnityEngine;

public class Hint15 : HintBase {
    protected override void BackUpGameObjectState()
    {
    }

    protected override void SetObjectState()
    {
        // m_PageNo counts from 0, so adding 1 lines it up with the case labels.
        int pageNo = m_PageNo + 1;

        switch (pageNo)
        {
            case 1:
                break;
            case 2:
                // Offsets are written in thousandths: -32.4f / 1000.0f gives x = -0.0324.
                DispHintItemInfo itemInfo2 = new DispHintItemInfo(Const.Item.SEIZABAN_PARTS, new Vector3(-32.4f / 1000.0f, -60.6f / 1000.0f, 0), new Vector3(0, 0, 0), new Vector3(0.6f, 0.6f, 0.6f));
                GameObject.FindWithTag("ItemController").SendMessage("DispHintItem", itemInfo2);
                break;
        }
    }

    protected override void RestoreGameObject()
    {
    }
}
