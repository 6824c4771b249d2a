/*
 * While enabled, it loops the child arrow image from x -10 to 10 every 0.5 s. It forwards taps to
 * the parent's OnRightButton.
 */
using UnityEngine;
using DG.Tweening;

public class HintRightButton : MonoBehaviour {

	private Tweener tween = null;

	void OnEnable() {
		GameObject imageObj = this.gameObject.transform.Find("RightImageObj/Image").gameObject;
		imageObj.transform.localPosition = new Vector3(-10f, 0f, 0f);
		tween = imageObj.transform.DOLocalMoveX(10f, 0.5f).SetLoops(-1);
	}

	void OnDisable() {
		// Killing the tween on disable lets OnEnable start a new loop from -10.
		tween.Kill();
	}

	public void OnHintRightButton() {
		GameObject parentObj = this.gameObject.transform.parent.gameObject;
		parentObj.SendMessage("OnRightButton");
	}
}
