using System;
using UnityEngine;

// The "main" scene: the room with its groups, doors and mechanisms, loaded behind the title.
// RoomController finds its objects by path (Parts); the groups and doors found by tag sit under
// Room/, named after their tag.
public static partial class Scenes
{
	static readonly Type[] RoomGroups =
	{
		typeof(GrpTana9masu), typeof(GrpSeizaban), typeof(GrpToroTobira), typeof(GrpSunadokei),
		typeof(GrpWagashiIre), typeof(GrpWasituShoji), typeof(GrpTenjo), typeof(GrpKawaIwa),
	};

	// Hinged doors and lids that take SetInitProc, OpenTobira and CloseTobira.
	static readonly string[] RoomDoors = { "HeyaLowTanaTobira", "WagashiIreFuta", "HeyaDoor", "NayaDoor", "KagoDoor" };

	static void BuildMain()
	{
		RoomController room = Add<RoomController>(null, "RoomController", "RoomController");
		Transform r = room.transform;
		foreach (Type t in RoomGroups) Make(r, "Room/" + t.Name, t).tag = t.Name;
		foreach (string tag in RoomDoors) Add<HirakiController>(r, "Room/" + tag, tag);
		room.m_OugiHakoFutaObj = Make(r, "Room/ougi_hako_futa", typeof(HikidashiController));

		// The four hourglasses, each reading its own pass flag.
		GrpSunadokei sunadokei = r.Find("Room/GrpSunadokei").GetComponent<GrpSunadokei>();
		for (int i = 0; i < sunadokei.m_SunadokeiObj.Length; i++)
		{
			Sunadokei piece = Add<Sunadokei>(sunadokei.transform, "sunadokei" + (i + 1));
			piece.m_SunadokeiIndex = i;
			sunadokei.m_SunadokeiObj[i] = piece.gameObject;
		}
		// The dials the group sets are the ones view 260 turns.
		GrpWagashiIre wagashi = r.Find("Room/GrpWagashiIre").GetComponent<GrpWagashiIre>();
		for (int i = 0; i < wagashi.m_DialObj.Length; i++)
			wagashi.m_DialObj[i] = Make(wagashi.transform, "wagashi_ire_dial" + (i + 1));

		// Twice: the second pass fills the doors and disks that the first one's parts added.
		Fill(room.gameObject);
		Fill(room.gameObject);

		// Each lantern keeps the white material that GrpToroTobira colours.
		foreach (Transform lamp in r.Find("Room/GrpToroTobira"))
			lamp.GetComponent<Renderer>().materials = new[] { new Material { name = "soto_toro_siro (Instance)" } };
	}
}
