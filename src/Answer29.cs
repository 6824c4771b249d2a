/*
 * Prepares the GrpTana9masu group for the answer pages. Backup sends OpenTobira3ForHint, then
 * finds four panels and saves their local rotations. Pages 3 and 5 set the panels' Z angles, and
 * restore sends RestoreTobira3 before writing the saved rotations back.
 */
using UnityEngine;

public class Answer29 : AnswerBase {
	/// <summary>
	/// Both arrays hold four entries, matching the four panels found in backup, and every loop runs
	/// over that length.
	/// </summary>
	private GameObject[] m_DialObj = new GameObject[4];
	private Quaternion[] m_DialRotateBK = new Quaternion[4];

	//退避処理
	protected override void BackUpGameObjectState() {
		GameObject.FindWithTag("GrpTana9masu").SendMessage( "OpenTobira3ForHint" );

		GameObject grpTana9masu = GameObject.FindWithTag("GrpTana9masu");
		m_DialObj[ 0 ] = grpTana9masu.transform.Find( "shikake_hako2_panel1" ).gameObject;
		m_DialObj[ 1 ] = grpTana9masu.transform.Find( "shikake_hako2_panel2" ).gameObject;
		m_DialObj[ 2 ] = grpTana9masu.transform.Find( "shikake_hako2_panel3" ).gameObject;
		m_DialObj[ 3 ] = grpTana9masu.transform.Find( "shikake_hako2_panel4" ).gameObject;
		for( int i = 0; i < m_DialObj.Length; i++ ){
			m_DialRotateBK[ i ] = m_DialObj[ i ].transform.localRotation;
		}
	}

	//ページ別のヒント設定
	protected override void SetObjectState() {
		// Page 3 turns only panel 1 to 90 degrees and leaves the rest at 0; page 5 gives 90, 270,
		// 180 and 0, so panel 4 stays at 0 on both pages.
		int pageNo = m_PageNo + 1;
		switch( pageNo ){
		case 3:
			m_DialObj[ 0 ].transform.localRotation = Quaternion.Euler( new Vector3( 0f, 0f, 90f ) );
			m_DialObj[ 1 ].transform.localRotation = Quaternion.Euler( new Vector3( 0f, 0f, 0f ) );
			m_DialObj[ 2 ].transform.localRotation = Quaternion.Euler( new Vector3( 0f, 0f, 0f ) );
			m_DialObj[ 3 ].transform.localRotation = Quaternion.Euler( new Vector3( 0f, 0f, 0f ) );
			break;
		case 5:
			m_DialObj[ 0 ].transform.localRotation = Quaternion.Euler( new Vector3( 0f, 0f, 90f ) );
			m_DialObj[ 1 ].transform.localRotation = Quaternion.Euler( new Vector3( 0f, 0f, 270f ) );
			m_DialObj[ 2 ].transform.localRotation = Quaternion.Euler( new Vector3( 0f, 0f, 180f ) );
			m_DialObj[ 3 ].transform.localRotation = Quaternion.Euler( new Vector3( 0f, 0f, 0f ) );
			break;
		}
	}
	//復元処理
	protected override void RestoreGameObject() {
		// Every restore reapplies the saved rotations, whichever page the hint reached.
		GameObject.FindWithTag("GrpTana9masu").SendMessage( "RestoreTobira3" );

		//ディスク回転を戻す
		for( int i = 0; i < m_DialObj.Length; i++ ){
			m_DialObj[ i ].transform.localRotation = m_DialRotateBK[ i ];
		}
	}
}
