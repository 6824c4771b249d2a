/*
 * Forwards taps to PanelWall's RightButtonProc. It can also hide or show its child Image, whose
 * reference is cached in Start.
 */
using UnityEngine;
using UnityEngine.UI;

public class RightButton : MonoBehaviour {

	private Image m_RightImage;
	void Start() {
		m_RightImage = this.gameObject.transform.Find("Image").GetComponent<Image>();
	}

	/// <summary>
	/// Forwards the tap to the panel wall.
	/// </summary>
	public void OnRightButton() {

		GameObject.FindWithTag ("PanelWall").SendMessage ("RightButtonProc");
	}

	/// <summary>
	/// m_RightImage is null until Start has run, so hiding or showing needs Start first.
	/// </summary>
	private void HideButton() {
		m_RightImage.enabled = false;
	}

	private void UnHideButton() {
		m_RightImage.enabled = true;
	}
}
