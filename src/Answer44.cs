/*
 * Steps through the answer pages using the GrpToroTobira group and an ItemController image. Backup
 * finds boenkyoCircleImage under ItemBGCanvas, most pages send one colour message, and restore
 * sends SetLockToroColor and hides the image.
 */
using UnityEngine;

public class Answer44 : AnswerBase {
	GameObject m_BoenkyoCircleImageObj;
	//退避処理
	protected override void BackUpGameObjectState() {
		m_BoenkyoCircleImageObj = GameObject.FindWithTag("ItemController").transform.Find("ItemBGCanvas/boenkyoCircleImage").gameObject;
	}

	//ページ別のヒント設定
	protected override void SetObjectState() {
		int pageNo = m_PageNo + 1;
		// groupNo stays 0 and only serves pages 5 and 6; later pages pass 1 and 2 directly.
		int groupNo = 0;
		// Pages 5, 7, 9, 11 and 13 highlight a group, pages 6, 10 and 14 colour groups 0, 1 and 2
		// blue, yellow and red, and pages 4, 8 and 12 change nothing.
		switch( pageNo )
		{
		case 1: //図柄を表示
			m_BoenkyoCircleImageObj.SetActive(true);
			break;
		case 2:
			m_BoenkyoCircleImageObj.SetActive(false);
			//全て灰色に
			GameObject.FindWithTag("GrpToroTobira").SendMessage( "SetUnlockToroColor" );
			break;
		case 3: //行灯ー１が白であることを分かりやすく表示する
			GameObject.FindWithTag("GrpToroTobira").SendMessage( "SetToroColorAllShiroForHint" );
			break;
		case 4: //オブジェクトタップして元のモードへ戻す。
			//何もしない
			break;
			
		case 5: //行灯の色を塗って、どこの行灯かヒント１を見せる
			//グループ１表示
			GameObject.FindWithTag("GrpToroTobira").SendMessage( "SetToroColorShiroForHint", groupNo );
			break;
		case 6:
			//グループ１青
			GameObject.FindWithTag("GrpToroTobira").SendMessage( "SetToroColorBlue", groupNo );
			break;
		case 7:
			//グループ２表示
			GameObject.FindWithTag("GrpToroTobira").SendMessage( "SetToroColorShiroForHint", 1 );
			break;
		case 8:
			break;
		case 9://グループ2表示
			GameObject.FindWithTag("GrpToroTobira").SendMessage( "SetToroColorShiroForHint", 1 );
			break;
		case 10:
			//グループ2黄色
			GameObject.FindWithTag("GrpToroTobira").SendMessage( "SetToroColorYellow", 1 );
			break;
		case 11:
			//グループ３表示
			GameObject.FindWithTag("GrpToroTobira").SendMessage( "SetToroColorShiroForHint", 2 );
			break;
		case 12:
			break;
		case 13://グループ3表示
			GameObject.FindWithTag("GrpToroTobira").SendMessage( "SetToroColorShiroForHint", 2 );
			break;
		case 14://グループ3赤
			GameObject.FindWithTag("GrpToroTobira").SendMessage( "SetToroColorRed", 2 );
			break;
		}
	}
	//復元処理
	protected override void RestoreGameObject() {
		GameObject.FindWithTag("GrpToroTobira").SendMessage( "SetLockToroColor" );
		// This uses the object found in backup, so backup must have run first.
		m_BoenkyoCircleImageObj.SetActive(false);
	}
}
