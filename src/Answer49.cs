/*
 * Only page 1 acts: it asks the ItemController object to show the zoom item background, then
 * displays OUGI just below the origin at y -0.038 with no rotation and unit scale.
 */
using UnityEngine;

public class Answer49 : AnswerBase {
	//退避処理
	protected override void BackUpGameObjectState() {
	}

	//ページ別のヒント設定
	protected override void SetObjectState() {
		int pageNo = m_PageNo + 1;
		switch( pageNo )
		{
		case 1:
			//ItemBG表示処理
			GameObject.FindWithTag("ItemController").SendMessage( "DispZoomItemBGForHint", true );
			DispHintItemInfo item1 = new DispHintItemInfo( Const.Item.OUGI, new Vector3(0f, -0.038f , 0f), new Vector3( 0f, 0f, 0f ), new Vector3( 1f, 1f, 1f ) );
			GameObject.FindWithTag("ItemController").SendMessage( "DispHintItem", item1 );
			break;
		}
	}

    //復元処理
    protected override void RestoreGameObject() {
    }
}
