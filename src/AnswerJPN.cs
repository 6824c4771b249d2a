/*
 * Hides its own object on enable whenever the language isn't Japanese.
 */
using UnityEngine;

public class AnswerJPN : MonoBehaviour
{

    //有効時
    void OnEnable()
    {
        // 言語が日本語以外の場合は非表示とする
        if (ApplicationController.language != Const.Language.JAPANESE)
        {
            this.gameObject.SetActive(false);
        }
    }
}
