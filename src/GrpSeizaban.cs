/*
 * Controls a board of three turning disks, three lamps, two sliding objects, and two children that
 * are sent an OpenTobira message. SetInitProc rebuilds the board from the saved SHIKAKE15 to
 * SHIKAKE19 flags in ApplicationController.eventInfo. Each TurnDiskN call hands a callback to that
 * disk's KaitenController. The callback advances the disk's counter in
 * ApplicationController.seizabanPass, and CheckAngo compares all three counters with the
 * combination for the first unsolved stage. m_OnTurnDisk acts as a lock from the start of a turn
 * until CheckAngo, or a delayed screen move, releases it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using DG.Tweening;

/// <summary>
/// シカケ盤制御クラス
/// </summary>
public class GrpSeizaban : MonoBehaviour
{
	public delegate void onMoveIdodaiUeComplete();
	public delegate void onMoveIdodaiYokoComplete();
	public delegate void onSetSeizabanPartsComplete();
	private GameObject m_SetItemSeizabanPartsObj;
	private GameObject m_SetItemSeizabanPartsGridObj;
	private Renderer m_LightAoRenderer;
	private Renderer m_LightAkaRenderer;
	private Renderer m_LightMidoriRenderer;

	// 青カラーコード
	private Color32 Const_ColorAo = new Color32(21, 86, 193, 255);
	private Color Const_EmissionColorAo = new Color(0.3f, 0.5f, 0.8f); // 青用エミッションカラー
	// 赤カラーコード
	private Color32 Const_ColorAka = new Color32(255, 0, 0, 255);
	private Color Const_EmissionColorAka = new Color(0.5f, 0.2f, 0.2f); // 赤用エミッションカラー
	// 緑カラーコード
	private Color32 Const_ColorMidori = new Color32(0, 62, 47, 255);
	private Color Const_EmissionColorMidori = new Color(0, 0.375f, 0.235f); // 緑用エミッションカラー
	// 消灯カラーコード
	private Color32 Const_ColorOff = new Color32(220, 220, 220, 255);
	private Color Const_EmissionColorOff = new Color(0, 0, 0); // 消灯用エミッションカラー

	// シカケ盤2と3はシカケ盤1と座標が違う関係で、それぞれ回転処理を持つのはメンドイので、
	// 回転処理を持つスクリプトをアタッチし、このスクリプトからメソッドを呼び出して回転させる。

	// シカケ盤1
	private GameObject m_SeizabanDisk1Obj;
	// シカケ盤2
	private GameObject m_SeizabanDisk2Obj;
	// シカケ盤3
	private GameObject m_SeizabanDisk3Obj;
	/// <summary>
	/// Set by each TurnDiskN. Cleared on every unmatched path of CheckAngo, and after the 1-second
	/// wait in the CoMoveScreen coroutines.
	/// </summary>
	private bool m_OnTurnDisk;
	// 青
	private GameObject m_IdodaiUeObj;
	private Vector3 m_IdodaiUePosBK;
	private Vector3 m_IdodaiUeMovePos;

	// 赤
	private GameObject m_HirakiObj;

	// 緑
	private GameObject m_IdodaiYokoObj;
	private Vector3 m_IdodaiYokoPosBK;
	private Vector3 m_IdodaiYokoMovePos;

	// 盤カバー
	private GameObject m_SeizabanCoverObj;
	/// <summary>
	/// Kept so CloseSeizabanEvent can invoke it after its 1-second wait.
	/// </summary>
	private onSetSeizabanPartsComplete onSetSeizabanPartsCallback;

	private void Awake() {
		m_SetItemSeizabanPartsObj = gameObject.transform.Find("set_item_seizaban_parts").gameObject;
		m_SetItemSeizabanPartsGridObj = gameObject.transform.Find("set_item_seizaban_parts_GRID").gameObject;
		m_LightAoRenderer = gameObject.transform.Find("seizaban_light_ao").gameObject.GetComponent<Renderer>();
		m_LightAkaRenderer = gameObject.transform.Find("seizaban_light_aka").gameObject.GetComponent<Renderer>();
		m_LightMidoriRenderer = gameObject.transform.Find("seizaban_light_midori").gameObject.GetComponent<Renderer>();
		m_SeizabanDisk1Obj = gameObject.transform.Find("seizaban_disk1").gameObject;
		m_SeizabanDisk2Obj = gameObject.transform.Find("seizaban_disk2").gameObject;
		// Disk 3 is the same set_item_seizaban_parts child as m_SetItemSeizabanPartsObj, so it is
		// hidden whenever SHIKAKE15 is OFF.
		m_SeizabanDisk3Obj = gameObject.transform.Find("set_item_seizaban_parts").gameObject;
		m_IdodaiUeObj = gameObject.transform.Find("seizaban_idodai_ue").gameObject;
		m_IdodaiUePosBK = m_IdodaiUeObj.transform.localPosition;
		m_IdodaiUeMovePos = m_IdodaiUePosBK;
		m_IdodaiUeMovePos.y += 0.245f;
		m_HirakiObj = gameObject.transform.Find("seizaban_hiraki").gameObject;
		m_IdodaiYokoObj = gameObject.transform.Find("seizaban_idodai_yoko").gameObject;
		m_IdodaiYokoPosBK = m_IdodaiYokoObj.transform.localPosition;
		m_IdodaiYokoMovePos = m_IdodaiYokoPosBK;
		m_IdodaiYokoMovePos.x -= 0.288f;
		m_SeizabanCoverObj = gameObject.transform.Find("seizaban_cover").gameObject;
	}

	private void SetInitProc() {
		m_OnTurnDisk = false;
		// SetSeizabanParts must run before the activeSelf check below, because it sets disk 3's
		// visibility from SHIKAKE15. A hidden disk 3 is not sent SetInitProc.
		SetSeizabanParts();
		SetLampColor();
		m_SeizabanDisk1Obj.SendMessage("SetInitProc");
		m_SeizabanDisk2Obj.SendMessage("SetInitProc");
		if (m_SeizabanDisk3Obj.activeSelf) {
			m_SeizabanDisk3Obj.SendMessage("SetInitProc");
		}
		// The sliding objects are placed directly, with no tween: at their moved positions once
		// SHIKAKE17 (raised one) or SHIKAKE19 (sideways one) is ON.
		if (ApplicationController.eventInfo[Const.Event.SHIKAKE17] == Const.EventInfo.OFF) {
			m_IdodaiUeObj.transform.localPosition = m_IdodaiUePosBK;
		} else {
			m_IdodaiUeObj.transform.localPosition = m_IdodaiUeMovePos;
		}
		m_HirakiObj.SendMessage("SetInitProc");
		if (ApplicationController.eventInfo[Const.Event.SHIKAKE19] == Const.EventInfo.OFF) {
			m_IdodaiYokoObj.transform.localPosition = m_IdodaiYokoPosBK;
		} else {
			m_IdodaiYokoObj.transform.localPosition = m_IdodaiYokoMovePos;
		}
		m_SeizabanCoverObj.SendMessage("SetInitProc");
	}

	private void SetSeizabanParts () {
		m_SetItemSeizabanPartsObj.SetActive((ApplicationController.eventInfo[Const.Event.SHIKAKE15] == Const.EventInfo.ON));
		m_SetItemSeizabanPartsGridObj.SetActive((ApplicationController.eventInfo[Const.Event.SHIKAKE15] == Const.EventInfo.ON));
	}
	private void SetLampColor() {
		// Every refresh first turns all lamps off, so a lamp lit by an earlier call goes dark
		// unless the checks below light it again.
		m_LightAoRenderer.material.SetColor("_Color", Const_ColorOff);
		m_LightAoRenderer.material.SetColor("_EmissionColor", Const_EmissionColorOff);
		m_LightAkaRenderer.material.SetColor("_Color", Const_ColorOff);
		m_LightAkaRenderer.material.SetColor("_EmissionColor", Const_EmissionColorOff);
		m_LightMidoriRenderer.material.SetColor("_Color", Const_ColorOff);
		m_LightMidoriRenderer.material.SetColor("_EmissionColor", Const_EmissionColorOff);
		// 解禁イベントをまだ実施していない場合は以下、点灯はしない
		if (ApplicationController.eventInfo[Const.Event.SHIKAKE15] == Const.EventInfo.OFF) {
			return;
		}
		// 全てのライトが点灯している場合
		if (ApplicationController.eventInfo[Const.Event.SHIKAKE17] == Const.EventInfo.ON &&
		    ApplicationController.eventInfo[Const.Event.SHIKAKE18] == Const.EventInfo.ON &&
		    ApplicationController.eventInfo[Const.Event.SHIKAKE19] == Const.EventInfo.ON) {
			SetLightOnAo();
			SetLightOnAka();
			SetLightOnMidori();
			return;
		}
		// 部分的に消灯している場合
		if (ApplicationController.eventInfo[Const.Event.SHIKAKE17] == Const.EventInfo.OFF) {
			// Reached only when not all three stage flags are ON. The first OFF flag, in the order
			// 17, 18, 19, picks the single lit lamp. Example: 17 ON and 18 OFF lights only the Aka
			// lamp.
			SetLightOnAo();
			return;
		}
		if (ApplicationController.eventInfo[Const.Event.SHIKAKE18] == Const.EventInfo.OFF) {
			SetLightOnAka();
			return;
		}
		if (ApplicationController.eventInfo[Const.Event.SHIKAKE19] == Const.EventInfo.OFF) {
			SetLightOnMidori();
			return;
		}
	}
	private void SetLightOnAo() {
		m_LightAoRenderer.material.SetColor("_Color", Const_ColorAo);
		m_LightAoRenderer.material.SetColor("_EmissionColor", Const_EmissionColorAo);
	}
	private void SetLightOnAka() {
		m_LightAkaRenderer.material.SetColor("_Color", Const_ColorAka);
		m_LightAkaRenderer.material.SetColor("_EmissionColor", Const_EmissionColorAka);
	}
	private void SetLightOnMidori() {
		m_LightMidoriRenderer.material.SetColor("_Color", Const_ColorMidori);
		m_LightMidoriRenderer.material.SetColor("_EmissionColor", Const_EmissionColorMidori);
	}

	/// <summary>
	/// 盤その１を回す
	/// </summary>
	private void TurnDisk1 () {
		// Ignored while a turn, or a matched stage's delayed screen move, is still pending.
		if (m_OnTurnDisk) {
			return;
		}
		m_OnTurnDisk = true;
		KaitenController _kaitencontroller = m_SeizabanDisk1Obj.GetComponent<KaitenController>();
		// The counter is not advanced here. TurnDisk1Callback does that when KaitenController
		// invokes the passed delegate.
		_kaitencontroller.Kaiten(new KaitenController.onKaitenComplete(TurnDisk1Callback));
	}

	/// <summary>
	/// 盤その１のコールバック
	/// </summary>
	private void TurnDisk1Callback () {
		ApplicationController.seizabanPass[0] = CountUpShikakeNo(ApplicationController.seizabanPass[0]);
		CheckAngo();
	}

	/// <summary>
	/// シカケ盤の回数を加算する
	/// 0 => 1 => 2 => 3 => 0
	/// </summary>
	private int CountUpShikakeNo (int _shikakeNo) {
		// Wraps past 3: 3 becomes 4 and is reset to 0. Any value above 3 also gives 0, while a
		// negative value only rises by one.
		_shikakeNo++;
		if (_shikakeNo > 3) {
			_shikakeNo = 0;
		}
		return _shikakeNo;	
	}

	/// <summary>
	/// 暗号をチェックし、正解なら次の画面へ移動する
	/// </summary>
	private void CheckAngo() {
		// Before SHIKAKE16 is ON, no combination is checked and turning only releases the lock.
		if (ApplicationController.eventInfo[Const.Event.SHIKAKE16] == Const.EventInfo.OFF) {
			m_OnTurnDisk = false;
			return;
		}
		// Only the first stage whose flag is OFF is compared. For disks 1 to 3 the combinations
		// are (2,0,3), (1,3,2) and (3,1,0).
		if (ApplicationController.eventInfo[Const.Event.SHIKAKE17] == Const.EventInfo.OFF) {
			if (ApplicationController.seizabanPass[0] == 2 &&
			    ApplicationController.seizabanPass[1] == 0 &&
			    ApplicationController.seizabanPass[2] == 3) {
				GameObject.FindWithTag("UIController").SendMessage("UnlockLockImage");
				// On a match the flag is saved and the move button hidden at once. The lock stays
				// held until the coroutine ends, so no turn can start during that second.
				ApplicationController.SaveEventInfoProc(Const.Event.SHIKAKE17);
				GameObject.FindWithTag("PanelWall").SendMessage("UnDispMoveButton");
				StartCoroutine(CoMoveScreen462());
			} else {
				m_OnTurnDisk = false;
			}
		} else if (ApplicationController.eventInfo[Const.Event.SHIKAKE18] == Const.EventInfo.OFF) {
			if (ApplicationController.seizabanPass[0] == 1 &&
			    ApplicationController.seizabanPass[1] == 3 &&
			    ApplicationController.seizabanPass[2] == 2) {
				GameObject.FindWithTag("UIController").SendMessage("UnlockLockImage");
				ApplicationController.SaveEventInfoProc(Const.Event.SHIKAKE18);
				GameObject.FindWithTag("PanelWall").SendMessage("UnDispMoveButton");
				StartCoroutine(CoMoveScreen465());
			} else {
				m_OnTurnDisk = false;
			}
		} else if (ApplicationController.eventInfo[Const.Event.SHIKAKE19] == Const.EventInfo.OFF) {
			if (ApplicationController.seizabanPass[0] == 3 &&
			    ApplicationController.seizabanPass[1] == 1 &&
			    ApplicationController.seizabanPass[2] == 0) {
				GameObject.FindWithTag("UIController").SendMessage("UnlockLockImage");
				ApplicationController.SaveEventInfoProc(Const.Event.SHIKAKE19);
				GameObject.FindWithTag("PanelWall").SendMessage("UnDispMoveButton");
				StartCoroutine(CoMoveScreen470());
			} else {
				m_OnTurnDisk = false;
			}
		} else {
			// Every stage is already solved, so there is nothing to compare.
			m_OnTurnDisk = false;
		}
	}

	private IEnumerator CoMoveScreen462 () {
		yield return new WaitForSeconds (1.0f);
		// The lock is released just before the screen switch.
		m_OnTurnDisk = false;
		GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 462);
	}

	private IEnumerator CoMoveScreen465 () {
		yield return new WaitForSeconds (1.0f);
		m_OnTurnDisk = false;
		GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 465);
	}

	private IEnumerator CoMoveScreen470 () {
		yield return new WaitForSeconds (1.0f);
		m_OnTurnDisk = false;
		GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 470);
	}

		
	/// <summary>
	/// シカケ盤その２を回す
	/// </summary>
	private void TurnDisk2 () {
		if (m_OnTurnDisk) {
			return;
		}
		m_OnTurnDisk = true;
		KaitenController _kaitencontroller = m_SeizabanDisk2Obj.GetComponent<KaitenController>();
		_kaitencontroller.Kaiten(new KaitenController.onKaitenComplete(TurnDisk2Callback));
	}

	/// <summary>
	/// シカケ盤その２のコールバック
	/// </summary>
	private void TurnDisk2Callback () {
		ApplicationController.seizabanPass[1] = CountUpShikakeNo(ApplicationController.seizabanPass[1]);
		CheckAngo();
	}

	/// <summary>
	/// シカケ盤その３を回す
	/// </summary>
	private void TurnDisk3 () {
		if (m_OnTurnDisk) {
			return;
		}
		m_OnTurnDisk = true;
		KaitenController _kaitencontroller = m_SeizabanDisk3Obj.GetComponent<KaitenController>();
		_kaitencontroller.Kaiten(new KaitenController.onKaitenComplete(TurnDisk3Callback));
	}

	/// <summary>
	/// シカケ盤その３のコールバック
	/// </summary>
	private void TurnDisk3Callback () {
		ApplicationController.seizabanPass[2] = CountUpShikakeNo(ApplicationController.seizabanPass[2]);
		CheckAngo();
	}

	/// <summary>
	/// パーツ設置演出
	/// </summary>
	public void SetSeizabanPartsForSeizaban (onSetSeizabanPartsComplete callback) {
		// A second call within the 1-second wait replaces the stored callback, so both waits
		// invoke the newest one.
		onSetSeizabanPartsCallback = callback;
		SetSeizabanParts();
		StartCoroutine(CloseSeizabanEvent());
	}

	/// <summary>
	/// The lamps are refreshed only after the wait, so they read eventInfo as it is at that moment.
	/// </summary>
	private IEnumerator CloseSeizabanEvent () {
		CloseSeizabanCover(); 
		yield return new WaitForSeconds (1.0f);
		SetLampColor();
		onSetSeizabanPartsCallback();
	}
		
	/// <summary>
	/// 青異動台を上げる
	/// </summary>
	public void MoveIdodaiUe (onMoveIdodaiUeComplete callback) {
		GameObject.FindWithTag("AudioMixerController").SendMessage("PlayMoveSeizabanIdodaiSound");
		// Tweens to the raised target, 0.245 above the backup, over 1 second. The lamp refresh and
		// callback run only on completion.
		m_IdodaiUeObj.transform.DOLocalMove(m_IdodaiUeMovePos, 1.0f).OnComplete(()=>
		{
			SetLampColor();
			callback();
		});
	}

	/// <summary>
	/// 赤扉を開く
	/// </summary>
	private void OpenSeizabanHiraki () {
		m_HirakiObj.SendMessage("OpenTobira");
		// After the message returns, a 1-second coroutine refreshes the lamps and then moves to
		// screen 466.
		StartCoroutine(MoveScreen466());
	}

	private IEnumerator MoveScreen466 () {
		yield return new WaitForSeconds (1.0f);
		SetLampColor();
		GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 466);
	}

	/// <summary>
	/// 緑異動台を動かす
	/// </summary>
	public void MoveIdodaiYoko (onMoveIdodaiYokoComplete callback) {
		GameObject.FindWithTag("AudioMixerController").SendMessage("PlayMoveSeizabanIdodaiSound");
		// Same pattern as MoveIdodaiUe, sliding 0.288 toward negative local x.
		m_IdodaiYokoObj.transform.DOLocalMove(m_IdodaiYokoMovePos, 1.0f).OnComplete(()=>
		{
			SetLampColor();
			callback();
		});
	}

	/// <summary>
	/// カバーを閉める
	/// </summary>
	private void CloseSeizabanCover () {
		m_SeizabanCoverObj.SendMessage("OpenTobira");
	}
		
}
