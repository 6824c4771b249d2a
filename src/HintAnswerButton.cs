/*
 * Forwards a tap to its parent object as OnAnserButton, so the parent needs a method of exactly
 * that name.
 */
using UnityEngine;

public class HintAnswerButton : MonoBehaviour {

	public void OnHintAnswerButton() {
		
		GameObject parentObj = this.gameObject.transform.parent.gameObject;
		parentObj.SendMessage("OnAnserButton");
	}
}
