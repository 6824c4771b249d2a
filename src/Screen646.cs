/*
 * Moves straight on to screen 647 as soon as this screen's move ends.
 */
using UnityEngine;
using DG.Tweening;

public class Screen646 : ScreenController {

	protected override void MoveEndProc() {
		base.MoveEndProc();

		GameObject.FindWithTag( "PanelWall" ).SendMessage( "OnScreenButton", 647 );
	}
}
