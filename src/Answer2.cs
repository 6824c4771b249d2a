/*
 * Backup sends SetSunadokeiForAnswer to the GrpSunadokei object and restore sends it SetInitProc;
 * no page changes anything.
 */
using UnityEngine;

public class Answer2 : AnswerBase {
	//退避処理
	protected override void BackUpGameObjectState() {
		GameObject.FindWithTag("GrpSunadokei").SendMessage( "SetSunadokeiForAnswer" );
	}

	//ページ別のヒント設定
	protected override void SetObjectState() {
		//なし
	}
    //復元処理
    protected override void RestoreGameObject() {
		GameObject.FindWithTag("GrpSunadokei").SendMessage( "SetInitProc" );
    }
}
