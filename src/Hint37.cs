/*
 * Only page 3 of this hint adds anything: KAGO_KEY at 0.7 scale offset by (0.0384, -0.0501). Pages
 * 1 and 2 have empty cases, and no state is backed up or restored.
 */
using UnityEngine;

public class Hint37 : HintBase {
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
                break;
            case 3:
                DispHintItemInfo itemInfo1 = new DispHintItemInfo(Const.Item.KAGO_KEY, new Vector3(38.4f / 1000.0f, -50.1f / 1000.0f, 0), new Vector3(0, 0, 0), new Vector3(0.7f, 0.7f, 0.7f));
                GameObject.FindWithTag("ItemController").SendMessage("DispHintItem", itemInfo1);
                break;
        }
    }

    protected override void RestoreGameObject()
    {
    }
}
