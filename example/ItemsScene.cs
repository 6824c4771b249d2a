using UnityEngine;

// The item controller's part of the first scene: the six slots, the zoom and the item camera.
public static partial class Scenes
{
	static void JoinItems(GameObject itemController, UIController ui)
	{
	}
}
