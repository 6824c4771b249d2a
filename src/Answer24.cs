/*
 * Only page 5, that is m_PageNo 4, acts: it asks the ItemController object to display the
 * scratched scratch card at the origin with no rotation and unit scale, while backup and restore
 * do nothing.
 */
using UnityEngine;

public class Answer24 : AnswerBase {

	//退避処理
	protected override void BackUpGameObjectState() {
		//情報なし
	}

	//ページ別のヒント設定
	protected override void SetObjectState() {
		int pageNo = m_PageNo + 1;
		switch( pageNo )
		{
		case 5:
			//スクラッチしたスクラッチカード
			Vector3 scratchPos = new Vector3(0f, 0f , 0f);
			Vector3 scratchAng = new Vector3( 0f, 0f, 0f );
			Vector3 scratchScale = new Vector3( 1f, 1f, 1f );
			DispHintItemInfo item1 = new DispHintItemInfo( Const.Item.SCRATCH_CARD_SCRATCHED, scratchPos, scratchAng, scratchScale );
			GameObject.FindWithTag("ItemController").SendMessage( "DispHintItem", item1 );
			break;
		}
	}

    //復元処理
    protected override void RestoreGameObject() {

    }
}
