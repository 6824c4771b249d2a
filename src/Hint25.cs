/*
 * On page 2 of this hint, draws BARL at unit scale offset by (0.0421, -0.0188); page 1 adds
 * nothing, and no state is backed up or restored.
 */
using UnityEngine;

public class Hint25 : HintBase {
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
                DispHintItemInfo itemInfo2 = new DispHintItemInfo(Const.Item.BARL, new Vector3(42.1f / 1000.0f, -18.8f / 1000.0f, 0), new Vector3(0, 0, 0), new Vector3(1f, 1f, 1f));
                GameObject.FindWithTag("ItemController").SendMessage("DispHintItem", itemInfo2);
                break;
        }
    }

    protected override void RestoreGameObject()
    {
    }
}
