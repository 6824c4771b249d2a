using UnityEngine;

/// <summary>
/// Screen shape checks used to pick the layout: 3:4 or wider (tablets), 9:19.5 or narrower.
/// </summary>
public class GetAspect
{
	public bool CheckAspect34()
	{
		return (float)Screen.width / Screen.height >= 3.0f / 4.0f;
	}

	public bool CheckAspect919()
	{
		return (float)Screen.width / Screen.height <= 9.0f / 19.5f;
	}
}
