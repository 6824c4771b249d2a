/*
 * Drives the door_L and Grp_door_R objects, the door_shikakeTobira object under Grp_door_R, and an
 * anim_open_lastkey object. Awake finds these children and backs up their local poses. SetInitProc
 * restores the poses from those backups and from the SHIKAKE54 flag. OpenShikakeTobira and
 * OpenDoor only set flags, and Update then turns the objects each frame about their _GRID pivot
 * objects. Both turns share m_Timer, and each start resets it to zero. AnimUseLastKey runs a
 * DOTween sequence and reports back through its callback.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using DG.Tweening;
//扉制御クラス
public class GrpDoor : MonoBehaviour
{
	public delegate void onAnimUseLastKeyComplete();
	public delegate void onOpenDoorComplete();
	private GameObject m_AnimOpenLastKeyObj;
	private Vector3 m_AnimOpenLastKeyPosBK;
	private Quaternion m_AnimOpenLastKeyRotateBK;
	private GameObject m_ShikakeTobiraObj;
	private GameObject m_ShikakeTobiraGridObj;
	private Vector3 m_ShikakeTobiraPosBK;
	private Quaternion m_ShikakeTobiraRotateBK;
	/// <summary>
	/// True only while Update is turning door_shikakeTobira. m_OnShikakeTobiraOpenStatus instead
	/// records that it is open or opening, and it blocks a second start.
	/// </summary>
	private bool m_OnShikakeTobiraOpen;
	// しかけ扉アニメーション用タイマー
	private float m_Timer;
	// しかけ扉描画状態ステータス
	private bool m_OnShikakeTobiraOpenStatus;
	private GameObject m_DoorLObj;
	private GameObject m_DoorLGridObj;
	private Vector3 m_DoorLPosBK;
	private Quaternion m_DoorLRotateBK;
	private GameObject m_DoorRObj;
	private GameObject m_DoorRGridObj;
	private Vector3 m_DoorRPosBK;
	private Quaternion m_DoorRRotateBK;
	private bool m_OnDoorOpen;
	/// <summary>
	/// Stored by OpenDoor and invoked by Update when the 1.5-second turn ends. A later OpenDoor
	/// call replaces it.
	/// </summary>
	private onOpenDoorComplete m_OpenDoorCallback;

	private void Awake() {
		// 鍵演出用のOBJ
		m_AnimOpenLastKeyObj = gameObject.transform.Find("anim_open_lastkey").gameObject;
		m_AnimOpenLastKeyPosBK = m_AnimOpenLastKeyObj.transform.localPosition;
		m_AnimOpenLastKeyRotateBK = m_AnimOpenLastKeyObj.transform.localRotation;

		// しかけ扉移動前座標
		m_ShikakeTobiraObj = gameObject.transform.Find("Grp_door_R/door_shikakeTobira").gameObject;
		m_ShikakeTobiraGridObj = gameObject.transform.Find("Grp_door_R/door_shikakeTobira_GRID").gameObject;
		m_ShikakeTobiraPosBK = m_ShikakeTobiraObj.transform.localPosition;
		m_ShikakeTobiraRotateBK = m_ShikakeTobiraObj.transform.localRotation;

		// 扉移動前座標
		m_DoorLObj = gameObject.transform.Find("door_L").gameObject;
		m_DoorLGridObj = gameObject.transform.Find("door_L_GRID").gameObject;
		m_DoorLPosBK = m_DoorLObj.transform.localPosition;
		m_DoorLRotateBK = m_DoorLObj.transform.localRotation;
		m_DoorRObj = gameObject.transform.Find("Grp_door_R").gameObject;
		m_DoorRGridObj = gameObject.transform.Find("door_R_GRID").gameObject;
		m_DoorRPosBK = m_DoorRObj.transform.localPosition;
		m_DoorRRotateBK = m_DoorRObj.transform.localRotation;

		// Clears the three flags so Update moves nothing until an open method runs.
		InitProc();
	}

	private void InitProc () {
		m_OnShikakeTobiraOpen = false;
		m_OnShikakeTobiraOpenStatus = false;
		m_OnDoorOpen = false;
	}

	private void SetInitProc () {
		InitProc();
		m_AnimOpenLastKeyObj.SetActive(false);
		m_AnimOpenLastKeyObj.transform.localPosition = m_AnimOpenLastKeyPosBK;
		m_AnimOpenLastKeyObj.transform.localRotation = m_AnimOpenLastKeyRotateBK;
		// With SHIKAKE54 OFF the object returns to its Awake pose. Otherwise it is snapped to a
		// fixed pose and its status is set, so OpenShikakeTobira will not play again.
		if (ApplicationController.eventInfo[Const.Event.SHIKAKE54] == Const.EventInfo.OFF) {
			m_ShikakeTobiraObj.transform.localPosition = m_ShikakeTobiraPosBK;
			m_ShikakeTobiraObj.transform.localRotation = m_ShikakeTobiraRotateBK;
			m_OnShikakeTobiraOpenStatus = false;
		} else {
			// しかけ扉開いた状態
			m_ShikakeTobiraObj.transform.localPosition = new Vector3(-0.4525f, -0.037f, -0.1196f);
			m_ShikakeTobiraObj.transform.localRotation = Quaternion.Euler (new Vector3(-90.0f, 0, -115.0f));
			m_OnShikakeTobiraOpenStatus = true;
		}
		m_DoorLObj.transform.localPosition = m_DoorLPosBK;
		m_DoorLObj.transform.localRotation = m_DoorLRotateBK;
		m_DoorRObj.transform.localPosition = m_DoorRPosBK;
		m_DoorRObj.transform.localRotation = m_DoorRRotateBK;
	}

	private void Update() {
		// しかけ扉
		if (m_OnShikakeTobiraOpen) {
			m_Timer += Time.deltaTime;
			// Turns about the GRID object's world position at 150 × 1.5 = 225 degrees per second.
			// Stopping once the timer reaches 0.5 seconds gives about 112 degrees, plus a little
			// from the last frame's overshoot.
			m_ShikakeTobiraObj.transform.RotateAround(m_ShikakeTobiraGridObj.transform.position, -transform.up, (150.0f * Time.deltaTime) * 1.5f);
			if (m_Timer >= 0.5f) {
				m_OnShikakeTobiraOpen = false;
			}
		}
		// 扉
		if (m_OnDoorOpen) {
			m_Timer += Time.deltaTime;
			// The two leaves turn in opposite directions at 80 degrees per second, so 1.5 seconds
			// gives about 120 degrees each.
			m_DoorLObj.transform.RotateAround(m_DoorLGridObj.transform.position, -transform.up, (80.0f * Time.deltaTime));
			m_DoorRObj.transform.RotateAround(m_DoorRGridObj.transform.position, transform.up, (80.0f * Time.deltaTime));
			if (m_Timer >= 1.5f) {
				m_OnDoorOpen = false;
				// Runs once, in the frame the timer reaches 1.5 seconds, after the flag is
				// cleared.
				m_OpenDoorCallback();
			}
		}
	}

	/// <summary>
	/// 鍵を使う演出
	/// </summary>
	public void AnimUseLastKey(onAnimUseLastKeyComplete callback) {
		m_AnimOpenLastKeyObj.SetActive (true);
		// The target comes from the Awake backup, so repeated calls aim at the same point instead
		// of drifting further on z.
		Vector3 _movePos = m_AnimOpenLastKeyPosBK;
		_movePos.z += 0.04f;
		Sequence _seq = DOTween.Sequence(); 
		_seq.Append(m_AnimOpenLastKeyObj.transform.DOLocalMove(_movePos , 1.0f));
		// Append starts the rotation after the 1-second move. Its OnComplete fires 1.5 seconds
		// after the call, plays the sound, schedules the hide and then invokes the callback.
		_seq.Append(m_AnimOpenLastKeyObj.transform.DOLocalRotate(new Vector3(0, -180.0f, 180.0f), 0.5f).OnComplete(()=>
		{
			GameObject.FindWithTag("AudioMixerController").SendMessage("PlayUnlockKeySound");
			// Started by name, which Unity resolves to the UnDispLastKey iterator. The key stays
			// visible 2 more seconds, 3.5 seconds in all.
			StartCoroutine("UnDispLastKey");
			callback();
		}));
	}

	// 表示完了でアイテムを使う演出が終わる時間まで、2秒後に非表示にする
	private IEnumerator UnDispLastKey () {
		yield return new WaitForSeconds(2.0f);
		m_AnimOpenLastKeyObj.SetActive(false);
	}

	/// <summary>
	/// しかけ扉を開ける
	/// </summary>
	private void OpenShikakeTobira () {
		// 既に扉が開いている場合はスルー
		if (m_OnShikakeTobiraOpenStatus) {
			return;
		}
		m_OnShikakeTobiraOpenStatus = true;
		GameObject.FindWithTag("AudioMixerController").SendMessage("PlayOpenHirakidoSound");
		m_Timer = 0.0f;
		m_OnShikakeTobiraOpen = true;
	}

	/// <summary>
	/// 扉を開ける
	/// </summary>
	public void OpenDoor (onOpenDoorComplete callback) {
		GameObject.FindWithTag("AudioMixerController").SendMessage("PlayOpenDoorSound");
		m_OpenDoorCallback = callback;
		m_Timer = 0.0f;
		m_OnDoorOpen = true;
	}

	/// <summary>
	/// 扉を開いた状態にセットする
	/// </summary>	
	private void SetOpenDoor () {
		// Snaps both leaves to fixed local poses at once, with no sound, timer or callback, unlike
		// OpenDoor.
		m_DoorLObj.transform.localPosition = new Vector3 (-1.2971f, 1.0893f, 4.7585f);
		m_DoorLObj.transform.localRotation = Quaternion.Euler (-90.0f, 0, -120.0f);
		m_DoorRObj.transform.localPosition = new Vector3 (1.4235f, 1.0893f, 4.7584f);
		m_DoorRObj.transform.localRotation = Quaternion.Euler (0, 120.0f, 0);
	}

}
