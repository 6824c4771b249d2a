/*
 * Forwards a tap to its parent object as OnLeftButton.
 */
using UnityEngine;

public class HintLeftButton : MonoBehaviour {

	public void OnHintLeftButton() {
		
		GameObject parentObj = this.gameObject.transform.parent.gameObject;
		parentObj.SendMessage("OnLeftButton");
	}
}
