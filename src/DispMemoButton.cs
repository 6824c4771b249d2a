/*
 * Forwards a tap to UIController's DispZoomMemoBoard, with no checks or sound.
 */
using UnityEngine;

public class DispMemoButton : MonoBehaviour {

	public void OnDispMemoButton() {

		GameObject.FindWithTag ("UIController").SendMessage ("DispZoomMemoBoard");

		return;
	}
}
