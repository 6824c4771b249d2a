/*
 * Drives the GrpTana9masu object by messages: page 1 sends CloseTobira6ForHint, page 2 sends
 * OpenTobira6ForHint, and RestoreGameObject sends RestoreTobira6, while BackUpGameObjectState here
 * stays empty.
 */
using UnityEngine;

public class Hint4 : HintBase {
    protected override void BackUpGameObjectState()
    {
    }

    protected override void SetObjectState()
    {
        int pageNo = m_PageNo + 1;

        switch (pageNo)
        {
            case 1:
                GameObject.FindWithTag("GrpTana9masu").SendMessage("CloseTobira6ForHint");
                break;
            case 2:
                GameObject.FindWithTag("GrpTana9masu").SendMessage("OpenTobira6ForHint");
                break;
        }
    }

    protected override void RestoreGameObject()
    {
        GameObject.FindWithTag("GrpTana9masu").SendMessage("RestoreTobira6");
    }
}
