/*
 * Punch-scales the button itself by 0.2, then asks UIController to show the game scene. Taps
 * during the tween are ignored.
 */
using UnityEngine;
using DG.Tweening;

public class LoadGameButton : MonoBehaviour {

	private bool m_OnButton;
	
	public void OnLoadGameButton()	{
		if (m_OnButton) {
			return;
		}
		m_OnButton = true;
		GameObject.FindWithTag ("AudioMixerController").SendMessage ("PlayTapSound");
		this.gameObject.transform.DOPunchScale (new Vector3 (0.2f, 0.2f, 0.2f), 0.2f, 1, 0f).OnComplete (() => {
			GameObject.FindWithTag ("UIController").SendMessage ("DispGameScene");
			m_OnButton = false;
			return;
		});
	}
}
