using UnityEngine;

/// <summary>
/// Menu opened from the menu button. Holds the how-to-play and language buttons, and the debug
/// save and load buttons, which show only in debug builds.
/// </summary>
public class MenuBoard : BoardBase
{
	public GameObject m_DebugObj;

	//===============================================
	void Start()
	{
		m_DebugObj.SetActive(Debug.isDebugBuild);
	}

	//===============================================
	// DebugLoadButton sends this once it has returned to the title.
	private void DestroyBoard()
	{
		Destroy(gameObject);
	}
}
