/*
 * Forwards a tap to its parent object as OnCloseButton.
 */
using UnityEngine;

public class HintCloseButton : MonoBehaviour {

	public void OnHintCloseButton() {
		
		GameObject parentObj = this.gameObject.transform.parent.gameObject;
		parentObj.SendMessage("OnCloseButton");
	}
}
