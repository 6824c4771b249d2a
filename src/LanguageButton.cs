/*
 * Plays a tap sound and punch-scales the child Image, then asks UIController for the language
 * board. m_OnButton blocks further taps until the tween completes.
 */
using UnityEngine;
using DG.Tweening;

public class LanguageButton : MonoBehaviour {

	private bool m_OnButton;

	public void OnLanguageButton() {

		if (m_OnButton) {
			return;
		}

		m_OnButton = true;
		GameObject.FindWithTag ("AudioMixerController").SendMessage ("PlayTapSound");
		GameObject buttonObj = this.gameObject.transform.Find ("Image").gameObject;
		buttonObj.transform.DOPunchScale (new Vector3 (0.5f, 0.5f, 0.5f), 0.2f, 1, 0f).OnComplete (() => {
			GameObject.FindWithTag ("UIController").SendMessage ("DispLanguageBoard");
			m_OnButton = false;
			return;
		});
	}
}
