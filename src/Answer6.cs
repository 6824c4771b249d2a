/*
 * Opens door 7 once when the hint starts, because the base calls BackUpGameObjectState once from
 * Start. No per-page changes. On close, RestoreTobira7 undoes the opening.
 */
using UnityEngine;
using DG.Tweening;

public class Answer6 : AnswerBase
{

    /// <summary>
    /// ゲームオブジェクトの状態を保存する
    /// このメソッドはAnswer毎にOverrideする
    /// </summary>
    protected override void BackUpGameObjectState()
    {
        GameObject.FindWithTag("GrpTana9masu").SendMessage("OpenTobira7ForHint");
    }

    /// <summary>
    /// オブジェクトの状態を設定する
    /// </summary>
    protected override void SetObjectState()
    {

    }

    /// <summary>
    /// ゲームオブジェクトを戻す
    /// このメソッドはAnswer毎にOverrideする
    /// </summary>
    protected override void RestoreGameObject()
    {
        GameObject.FindWithTag("GrpTana9masu").SendMessage("RestoreTobira7");
    }


}
