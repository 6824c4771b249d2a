using System;
using System.Collections.Generic;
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

	// Doors, lids and drawers that a continued game shows open: the event saved just before the
	// view that opens them (view 310 saves 9, then 311 opens HeyaDoor; and so on).
	static readonly Dictionary<string, int> OpenEvents = new Dictionary<string, int>
	{
		{ "Room/HeyaLowTanaTobira", 2 },	// GrpSunadokei, then view 365
		{ "Room/WagashiIreFuta", 3 },		// view 260, then 261
		{ "Room/HeyaDoor", 9 },				// view 310, then 311
		{ "Room/NayaDoor", 24 },			// view 415, then 416
		{ "Room/ie_door", 32 },				// view 452, then 453
		{ "Room/KagoDoor", 37 },			// view 506, then 507
		{ "Room/naya_chest_futa", 46 },		// view 425, then 426
		{ "Room/jinjya/saisenbako_hikidasi", 49 },	// view 626, then 627
		{ "Room/suimon_gateR/suimon_keybox_futa", 59 },	// view 591, then 592
		{ "Room/suimon_gateL", 60 },		// view 595, then 597
		{ "Room/suimon_gateR", 60 },
		{ "Room/GrpTenjo/tenjo_door", 14 },	// view 436, then GrpTenjo lowers the ladder
		{ "Room/GrpSeizaban/seizaban_cover", 15 },	// swung over the parts set at view 461
		{ "Room/GrpSeizaban/seizaban_hiraki", 18 },	// GrpSeizaban's second code, then view 465
		{ "Room/GrpTana9masu/shikake_hako2_futa", 29 },	// view 115, then 116
		{ "Room/GrpTana9masu/shikake_hako4_futa", 4 },	// view 125, then 126
		{ "Room/GrpTana9masu/shikake_hako5_futa", 6 },	// view 130, then 131
	};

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

		Fill(room.gameObject);

		// A door's open pose is where its default swing ends (130 degrees a second x 1.5 for 0.5 s).
		foreach (KeyValuePair<string, int> open in OpenEvents)
		{
			HirakiController door = r.Find(open.Key).GetComponent<HirakiController>();
			HikidashiController drawer = r.Find(open.Key).GetComponent<HikidashiController>();
			if (door != null) { door.m_OnOpenEvent = true; door.m_EventNo = open.Value; door.m_OpenTobiraRotation = Vector3.up * 97.5f; }
			else { drawer.m_OnOpenEvent = true; drawer.m_EventNo = open.Value; }
		}

		// Each lantern keeps the white material that GrpToroTobira colours.
		foreach (Transform lamp in r.Find("Room/GrpToroTobira"))
			lamp.GetComponent<Renderer>().materials = new[] { new Material { name = "soto_toro_siro (Instance)" } };
	}
}
