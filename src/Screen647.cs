/*
 * When this screen's move ends, starts BurnStoneMakimono on the room controller and switches to
 * screen 641 only when its completion callback fires.
 */
using UnityEngine;
using DG.Tweening;

public class Screen647 : ScreenController {

	protected override void MoveEndProc() {
		base.MoveEndProc();

		RoomController room = GameObject.FindWithTag( "RoomController" ).GetComponent<RoomController>();

		room.BurnStoneMakimono( new RoomController.onBurnStoneMakimonoComplete( BurnStoneMakimonoCallback ) );
	}

	void BurnStoneMakimonoCallback() {
		GameObject.FindWithTag( "PanelWall" ).SendMessage( "OnScreenButton", 641 );
	}
}
