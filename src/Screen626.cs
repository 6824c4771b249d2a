/*
 * Runs a five-press button code on this screen. Each Ojigi or Hakushu press shifts its code into a
 * rolling table, and OnOKButton compares the last five presses with a fixed sequence. Once
 * SHIKAKE49 is saved, all three button handlers return at once. On a match, the handler unlocks
 * the lock image, removes OUGI if it is held, saves SHIKAKE49 and, one second later, sends the
 * panel wall to screen 627. A wrong code, or SHIKAKE21 still OFF, plays the lock sound and clears
 * the table.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;

public class Screen626 : ScreenController {

	public GameObject m_ShikakeButtonObj;

	const int CONST_OJIGI = 1;
	const int CONST_HAKUSHU = 2;

	/// <summary>
	/// Holds the last five presses, with the oldest at index 0; 0 means no press, so fewer than
	/// five presses never match.
	/// </summary>
	int[] m_AngoTBL = new int[5];

	protected override void Start() {
		m_ShikakeButtonObj.SetActive( false );

		ClearAngo();

		base.Start();
	}


	void ClearAngo() {
		for(int i = 0; i < m_AngoTBL.Length; i++) {
			m_AngoTBL[i] = 0;
		}
	}


	protected override void MoveEndProc() {
		base.MoveEndProc();

		GameObject.FindWithTag( "UIController" ).SendMessage( "DispLockImage", true );
		m_ShikakeButtonObj.SetActive( true );
	}

	public void OnOKButton() {
		if( ApplicationController.eventInfo[Const.Event.SHIKAKE49] == Const.EventInfo.ON ) {
			return;
		}
		if( ApplicationController.eventInfo[Const.Event.SHIKAKE21] == Const.EventInfo.OFF ) {
			GameObject.FindWithTag( "AudioMixerController" ).SendMessage( "PlayLockKeySound" );
			ClearAngo();
			return;
		}
		// For example, pressing Ojigi, Ojigi, Hakushu, Hakushu, Ojigi leaves {1,1,2,2,1} here; any
		// earlier presses have already shifted out.
		if( m_AngoTBL[0] == CONST_OJIGI &&
			m_AngoTBL[1] == CONST_OJIGI &&
			m_AngoTBL[2] == CONST_HAKUSHU &&
			m_AngoTBL[3] == CONST_HAKUSHU &&
			m_AngoTBL[4] == CONST_OJIGI ) {

			GameObject.FindWithTag( "UIController" ).SendMessage( "UnlockLockImage" );
			m_ShikakeButtonObj.SetActive( false );
			if( ApplicationController.itemInfo[Const.Item.OUGI] != Const.ItemInfo.NO_ITEM ) {
				GameObject.FindWithTag( "ItemController" ).SendMessage( "DeleteItem", Const.Item.OUGI );
			}
			ApplicationController.SaveEventInfoProc( Const.Event.SHIKAKE49 );
			StartCoroutine( MoveScreen() );
		}
		else {
			GameObject.FindWithTag( "AudioMixerController" ).SendMessage( "PlayLockKeySound" );
			ClearAngo();
		}
	}

	IEnumerator MoveScreen() {
		yield return new WaitForSeconds( 1.0f );

		GameObject.FindWithTag( "PanelWall" ).SendMessage( "OnScreenButton", 627 );
	}

	public void OnOjigiButton() {
		if( ApplicationController.eventInfo[Const.Event.SHIKAKE49] == Const.EventInfo.ON ) {
			return;
		}
		GameObject.FindWithTag( "AudioMixerController" ).SendMessage( "PlayButtonTapSound" );

		SetAngo( CONST_OJIGI );
	}

	void SetAngo(int _buttonNo) {
		// Shifts every entry one slot toward index 0 and drops the oldest; for example,
		// {1,1,2,2,1} followed by a Hakushu press becomes {1,2,2,1,2}.
		for(int i = 0; i < m_AngoTBL.Length-1; i++) {
			m_AngoTBL[i] = m_AngoTBL[i+1];
		}
		m_AngoTBL[m_AngoTBL.Length-1] = _buttonNo;
	}

	public void OnHakushuButton() {
		if( ApplicationController.eventInfo[Const.Event.SHIKAKE49] == Const.EventInfo.ON ) {
			return;
		}

		GameObject.FindWithTag( "AudioMixerController" ).SendMessage( "PlayHakushuSound" );

		SetAngo( CONST_HAKUSHU );
	}

}
