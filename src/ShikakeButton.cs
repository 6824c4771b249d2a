using UnityEngine;

/// <summary>
/// Moves the child by (2, -2) while pressed and back to the origin on release, to look pushed in.
/// </summary>
public class ShikakeButton : MonoBehaviour {

	public GameObject m_Obj;

	// These methods are attached to button(Trigger).
	public void OnPointerDown() {
		m_Obj.transform.localPosition = new Vector3 (2f, -2f, 0);
	}
	public void OnPointerUp() {
		m_Obj.transform.localPosition = new Vector3 (0f, 0f, 0);
	}
}
