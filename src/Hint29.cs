/*
 * Drives the GrpTana9masu object by messages: page 1 sends CloseTobira3ForHint, page 2 sends
 * OpenTobira3ForHint, and RestoreGameObject sends RestoreTobira3, while BackUpGameObjectState here
 * stays empty.
 */
using UnityEngine;

public class Hint29 : HintBase {
    protected override void BackUpGameObjectState()
    {
    }

    protected override void SetObjectState()
    {
        int pageNo = m_PageNo + 1;

        switch (pageNo)
        {
            case 1:
                GameObject.FindWithTag("GrpTana9masu").SendMessage("CloseTobira3ForHint");
                break;
            case 2:
                GameObject.FindWithTag("GrpTana9masu").SendMessage("OpenTobira3ForHint");
                break;
        }
    }

    protected override void RestoreGameObject()
    {
        GameObject.FindWithTag("GrpTana9masu").SendMessage("RestoreTobira3");
    }
}
