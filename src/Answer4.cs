/*
 * Backup sends OpenTobira6ForHint to the GrpTana9masu object and restore sends RestoreTobira6;
 * SetObjectState does nothing on any page.
 */
using UnityEngine;

public class Answer4 : AnswerBase {
	//退避処理
	protected override void BackUpGameObjectState() {
		GameObject.FindWithTag("GrpTana9masu").SendMessage( "OpenTobira6ForHint" );
	}

	//ページ別のヒント設定
	protected override void SetObjectState() {
		//何もしない
	}
    //復元処理
    protected override void RestoreGameObject() {
		GameObject.FindWithTag("GrpTana9masu").SendMessage( "RestoreTobira6" );
    }
}
