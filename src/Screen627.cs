/*
 * When this screen's move ends, sends OpenSaisenbakoHikidashi to the room controller and, 0.75
 * seconds later, switches the panel wall to screen 628.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;

public class Screen627 : ScreenController {

	protected override void MoveEndProc() {
		base.MoveEndProc();

		GameObject.FindWithTag( "RoomController" ).SendMessage( "OpenSaisenbakoHikidashi" );

		StartCoroutine( MoveScreen() );
	}

	IEnumerator MoveScreen() {
		yield return new WaitForSeconds( 0.75f );

		GameObject.FindWithTag( "PanelWall" ).SendMessage( "OnScreenButton", 628 );
	}


}
