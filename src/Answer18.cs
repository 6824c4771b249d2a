/*
 * Uses the same three GrpSeizaban parts as the other dial answers, with page 4 turning them to Z
 * angles 90, 270 and 180; the backup step saves their local rotations first and restore puts them
 * back.
 */
using UnityEngine;

public class Answer18 : AnswerBase {
	private GameObject[] m_DialObj = new GameObject[3];
	private Quaternion[] m_DialRotateBK = new Quaternion[3];

	//退避処理
	protected override void BackUpGameObjectState() {
		GameObject grpSeizaban = GameObject.FindWithTag("GrpSeizaban");
		m_DialObj[ 0 ] = grpSeizaban.transform.Find( "seizaban_disk1" ).gameObject;
		m_DialObj[ 1 ] = grpSeizaban.transform.Find( "seizaban_disk2" ).gameObject;
		m_DialObj[ 2 ] = grpSeizaban.transform.Find( "set_item_seizaban_parts" ).gameObject;
		for( int i = 0; i < m_DialObj.Length; i++ ){
			m_DialRotateBK[ i ] = m_DialObj[ i ].transform.localRotation;
		}
	}

	//ページ別のヒント設定
	protected override void SetObjectState() {
		// Adding one to m_PageNo gives the case label.
		int pageNo = m_PageNo + 1;
		switch( pageNo ){
		case 4:
			m_DialObj[ 0 ].transform.localRotation = Quaternion.Euler( new Vector3( 0f, 0f, 90f ) );
			m_DialObj[ 1 ].transform.localRotation = Quaternion.Euler( new Vector3( 0f, 0f, 270f ) );
			m_DialObj[ 2 ].transform.localRotation = Quaternion.Euler( new Vector3( 0f, 0f, 180f ) );
			break;
		}
	}
	//復元処理
	protected override void RestoreGameObject() {
		//ディスク回転を戻す
		for( int i = 0; i < m_DialObj.Length; i++ ){
			// Restore needs the backup step to have filled both arrays; the saved rotations undo
			// whatever page 4 set.
			m_DialObj[ i ].transform.localRotation = m_DialRotateBK[ i ];
		}
	}
}
