/*
 * Backup sends SetDialKaijo to the GrpWagashiIre object and restore sends it SetInitProc; no page
 * makes any change.
 */
using UnityEngine;

public class Answer3 : AnswerBase {
	//退避処理
	protected override void BackUpGameObjectState() {
		GameObject.FindWithTag("GrpWagashiIre").SendMessage( "SetDialKaijo" );
	}

	//ページ別のヒント設定
	protected override void SetObjectState() {
		//なし
	}
    //復元処理
    protected override void RestoreGameObject() {
		GameObject.FindWithTag("GrpWagashiIre").SendMessage( "SetInitProc" );
    }
}
