/*
 * Shows a one-page hint. Page 1 turns on the item controller's zoom background and displays the
 * LAST_KEY item with a fixed offset, a 180-degree turn about Y, unit scale and a trailing true.
 * Backup and restore are empty, so the scene is left untouched.
 */
using UnityEngine;
using DG.Tweening;

public class Answer59 : AnswerBase
{

    /// <summary>
    /// ゲームオブジェクトの状態を保存する
    /// このメソッドはAnswer毎にOverrideする
    /// </summary>
    protected override void BackUpGameObjectState()
    {
        
    }

    /// <summary>
    /// オブジェクトの状態を設定する
    /// </summary>
    protected override void SetObjectState()
    {

        // Only page 1 has a case; any further pages listed in m_ScreenNo change nothing.
        int pageNo = m_PageNo+1;

        switch (pageNo)
        {
            case 1:

                //アイテムを拡大表示
                GameObject.FindWithTag("ItemController").SendMessage("DispZoomItemBGForHint", true);

                //アイテム情報設定
                DispHintItemInfo dispHintItemInfo = new DispHintItemInfo(Const.Item.LAST_KEY,
                                                                        new Vector3(0.0147f, -0.0244f, 0f),
                                                                        new Vector3(0f, 180f, 0f),
                                                                        new Vector3(1f, 1f, 1f),
                                                                        true);
                // The item controller is looked up by tag again for each message rather than
                // cached.
                GameObject.FindWithTag("ItemController").SendMessage("DispHintItem", dispHintItemInfo);
                
                break;
            
        }

    }

    /// <summary>
    /// ゲームオブジェクトを戻す
    /// このメソッドはAnswer毎にOverrideする
    /// </summary>
    protected override void RestoreGameObject()
    {
    }

}
