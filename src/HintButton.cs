/*
 * Plays a tap sound and a punch-scale on the hint image. When the tween completes it opens the
 * hint board in debug builds and the watch-ads board otherwise.
 */
using UnityEngine;
using DG.Tweening;

public class HintButton : MonoBehaviour {

	public GameObject m_HintImageObj;
	private bool m_OnButton;

	public void OnHintButton() {
		
		// Check move lock.
		if (ApplicationController.onMoveLock) {
			return;
		}

		// m_OnButton stays true until OnComplete, so taps during the animation are ignored.
		if (m_OnButton) {
			return;
		}

		GameObject.FindWithTag ("AudioMixerController").SendMessage ("PlaySystemButtonTapSound");
		m_OnButton = true;

		m_HintImageObj.transform.DOPunchScale (new Vector3 (0.5f, 0.5f, 0.5f), 0.2f, 1, 0f).OnComplete (() => {
			
			if (Debug.isDebugBuild) {
				GameObject.FindWithTag ("UIController").SendMessage ("DispHintBoard");
			}else {
				GameObject.FindWithTag ("UIController").SendMessage ("DispWatchAdsBoard");
			}

			m_OnButton = false;
			return;

		});
	}
}
