using UnityEngine;
using DG.Tweening;

/// <summary>
/// A board that a tap closes, as ZoomMemoBoard closes: the tap sound, a punch on the tapped
/// image, then the board is destroyed. One tap at a time.
/// </summary>
public class BoardBase : MonoBehaviour
{
	public GameObject m_CloseImageObj;

	protected	bool	m_OnButton;

	//===============================================
	public void OnCloseButton()
	{
		CloseProc(m_CloseImageObj, null);
	}

	//===============================================
	// The tapped image punches, then _proc runs and the board goes.
	protected void CloseProc(GameObject _imageObj, TweenCallback _proc)
	{
		if( true == m_OnButton ) 
		{
			return;
		}

		GameObject.FindWithTag("AudioMixerController").SendMessage("PlaySystemButtonTapSound");
		m_OnButton = true;

		_imageObj.transform
				 .DOPunchScale(new Vector3(0.5f, 0.5f, 0.5f), 0.20f, 1, 0f)
				 .OnComplete(
				 ()=>
				 {
					if( _proc != null )
					{
						_proc();
					}
					Destroy(gameObject);
				 }
				 );
	}
}
