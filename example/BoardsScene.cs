using UnityEngine;

// The boards UIController instantiates, and the lock image.
public static partial class Scenes
{
	static void JoinBoards(UIController ui)
	{
	}
}
