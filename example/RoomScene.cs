using UnityEngine;

// The "main" scene: the room with its groups, doors and mechanisms, loaded behind the title.
public static partial class Scenes
{
	static void BuildMain()
	{
		RoomController room = Add<RoomController>(null, "RoomController", "RoomController");
		Fill(room.gameObject);
	}
}
