/*
 * Sends DispButtonArea to the object tagged ApplicationController on each tap.
 */
using UnityEngine;

public class DispButtonAreaButton : MonoBehaviour {

	public void OnDispButtonAreaButton() {
		GameObject.FindWithTag ("ApplicationController").SendMessage ("DispButtonArea");
	}
}
