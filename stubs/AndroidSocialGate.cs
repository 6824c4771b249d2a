// Stand-in for the Android Native share plug-in (AndroidSocialGate): opens no share sheet, only
// prints what would be shared with "[Share] ...".
using UnityEngine;

public static class AndroidSocialGate
{
	public static void StartShareIntent(string caption, string message, Texture2D image, string packageFilter)
	{
		Debug.Log("[Share] " + caption + ": " + message + " (image: " + (image != null ? image.name : "no image") + ")");
	}
}
