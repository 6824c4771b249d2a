using UnityEngine;

/// <summary>
/// The lock shown over a lock puzzle. UIController sends LockKey when it shows the image and
/// UnlockKey when the code is solved.
/// </summary>
public class LockImage : MonoBehaviour
{
	public GameObject m_LockKeyImageObj;		// 閉じた鍵
	public GameObject m_UnlockKeyImageObj;		// 開いた鍵

	//===============================================
	private void LockKey()
	{
		m_LockKeyImageObj.SetActive(true);
		m_UnlockKeyImageObj.SetActive(false);
	}

	//===============================================
	private void UnlockKey()
	{
		m_LockKeyImageObj.SetActive(false);
		m_UnlockKeyImageObj.SetActive(true);
		GameObject.FindWithTag("AudioMixerController").SendMessage("PlayUnlockKeySound");
	}
}
