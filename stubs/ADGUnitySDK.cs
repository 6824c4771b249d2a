// Stand-in for the ADG (Ad Generation) Unity banner SDK: no network; the settings are plain static
// fields and each call only prints what it would do with "[ADG] ...".
using Debug = UnityEngine.Debug;

public static class ADGUnitySDK
{
	public static string AndroidLocationID = string.Empty;
	public static string AdType = string.Empty;
	public static int X;
	public static int Y;
	public static bool IsIOSEasyPosition;
	public static string Horizontal = string.Empty;
	public static string Vertical = string.Empty;
	public static string MessageObjName = string.Empty;
	public static bool IsEnableTest;

	public static void initADG()
	{
		string position = IsIOSEasyPosition ? Horizontal + "/" + Vertical : "x=" + X + ", y=" + Y;
		Debug.Log("[ADG] banner initialised: location " + AndroidLocationID + ", type " + AdType
			+ ", position " + position + (IsEnableTest ? ", test mode" : ""));
	}

	public static void showADG() { Debug.Log("[ADG] banner shown"); }
	public static void hideADG() { Debug.Log("[ADG] banner hidden"); }
	public static void finishADG() { Debug.Log("[ADG] banner finished"); }
}
