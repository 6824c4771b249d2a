using UnityEngine;
using UnityEngine.UI;

// The panel wall's part of the first scene: its controller and the move buttons.
public static partial class Scenes
{
	static void JoinPanelWall(GameObject panelWall, UIController ui)
	{
		PanelWallController wall = panelWall.AddComponent<PanelWallController>();
		Transform move = ui.m_MoveButtonObj.transform;
		// The left button's tap goes straight to the controller: "PanelWall LeftButtonProc".
		Make(move, "LeftButton", typeof(Image));
		wall.m_LeftImage = Make(move, "LeftButton/Image", typeof(Image)).GetComponent<Image>();
		wall.m_RightButtonObj = Make(move, "RightButton", typeof(RightButton));
		Make(move, "RightButton/Image", typeof(Image));
		wall.m_BackButtonObj = Make(move, "BackButton", typeof(Image), typeof(BackButton));
		Make(move, "BackButton/Image", typeof(Image));
	}
}
