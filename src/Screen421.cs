/*
 * After the move ends, tilts the main camera to X 16 over 1.5 seconds, keeping Y and Z, then back
 * to its starting rotation over another 1.5 seconds; screen 422 opens only when that return
 * finishes.
 */
using UnityEngine;
using DG.Tweening;

public class Screen421 : ScreenController 
{
    protected override void MoveEndProc() {
        base.MoveEndProc();

        //角度を戻す
        Vector3     startAngle = Camera.main.gameObject.transform.localRotation.eulerAngles;
        Vector3     angle = startAngle;

        //X角度を変える
        angle.x = 16;
        
        Sequence    _seq = DOTween.Sequence();
        _seq.Append(Camera.main.gameObject.transform.DOLocalRotate(angle, 1.5f));
        _seq.Append(Camera.main.gameObject.transform.DOLocalRotate(startAngle, 1.5f).OnComplete(()=>{
            //移動ボタン
            GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 422);
        }));

    }

}
