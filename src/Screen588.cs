/*
 * Shows the boat through RoomController's SetBoat in Start, before base.Start, so it is set when
 * this screen begins.
 */
using UnityEngine;

/// <summary>
/// おじぎする移動に音鳴る〜
/// </summary>
public class Screen588 : ScreenController
{
	//-----------------------------------------------------
	// 開始
	//-----------------------------------------------------
	protected override void Start()
	{
		//川岸の隊用船表示
		GameObject.FindWithTag("RoomController").SendMessage("SetBoat");

		base.Start();
	}
}
