using UnityEngine;
using DG.Tweening;

/// <summary>
/// Menu opened from the menu button. Holds the how-to-play and language buttons, and the debug
/// save and load buttons, which show only in debug builds.
/// </summary>
public class MenuBoard : MonoBehaviour
{
	public GameObject m_CloseImageObj;
	public GameObject m_DebugObj;

	private	bool		m_OnButton;

	//===============================================
	void Start()
	{
		m_DebugObj.SetActive(Debug.isDebugBuild);
	}

	//===============================================
	public void OnCloseButton()
	{
		if( true == m_OnButton ) 
		{
			return;
		}

		GameObject.FindWithTag("AudioMixerController").SendMessage("PlaySystemButtonTapSound");
		m_OnButton = true;

		m_CloseImageObj.transform
					   .DOPunchScale(new Vector3(0.5f, 0.5f, 0.5f), 0.20f, 1, 0f)
					   .OnComplete(
					   ()=>
					   {
							Destroy(gameObject);
					   }
					   );
	}

	//===============================================
	// DebugLoadButton sends this once it has returned to the title.
	private void DestroyBoard()
	{
		Destroy(gameObject);
	}
}
