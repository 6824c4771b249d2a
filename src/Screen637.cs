/*
 * When this screen's move ends, starts BurnStoneKey on the room controller and switches to screen
 * 631 only when its completion callback fires.
 */
using UnityEngine;
using DG.Tweening;

public class Screen637 : ScreenController {

	protected override void MoveEndProc() {
		base.MoveEndProc();

		RoomController room = GameObject.FindWithTag( "RoomController" ).GetComponent<RoomController>();

		room.BurnStoneKey( new RoomController.onBurnStoneKeyComplete( BurnStoneKeyCallback ) );
	}

	void BurnStoneKeyCallback() {
		GameObject.FindWithTag( "PanelWall" ).SendMessage( "OnScreenButton", 631 );
	}
}
