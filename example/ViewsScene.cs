using UnityEngine;

// The panel wall's part of the first scene: its controller and the move buttons.
public static partial class Scenes
{
	static void JoinPanelWall(GameObject panelWall, UIController ui)
	{
	}
}
