/*
 * Plays a tap sound and punch-scales the child Image, then asks UIController for the how-to-play
 * board. m_OnButton blocks further taps until the tween completes.
 */
using UnityEngine;
using DG.Tweening;

public class HowToPlayButton : MonoBehaviour {

	private bool m_OnButton;
	
	public void OnHowToPlayButton() {
		if (m_OnButton) {
			return;
		}
		m_OnButton = true;
		GameObject.FindWithTag ("AudioMixerController").SendMessage ("PlayTapSound");
		GameObject imageObj = this.gameObject.transform.Find("Image").gameObject;
		imageObj.transform.DOPunchScale (new Vector3 (0.5f, 0.5f, 0.5f), 0.2f, 1, 0f).OnComplete (() => {
			GameObject.FindWithTag ("UIController").SendMessage ("DispHowToPlayBoard");
			m_OnButton = false;
			return;
		});
	}
}
