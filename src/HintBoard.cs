/*
 * Opens a hint view that shows one hint prefab chosen from the player's progress, and on close
 * puts the scene back as it was. Start shows the hint UI, hides the item slots and the magnifier
 * circle, stops two sound loops, saves the main camera's local pose and FOV, and asks SetHintNo
 * for the first unfinished step. It then publishes that number to ApplicationController.hintNo and
 * instantiates the matching prefab as a child. CloseProc undoes each of these changes using the
 * saved fields, then destroys the board. The two methods share state only through these fields, so
 * CloseProc relies on Start having run first.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using DG.Tweening;

public class HintBoard : MonoBehaviour {

	//-------------------------------------
	//	member
	//-------------------------------------
	private int						m_HintNo;					//! ヒントNo

	/// <summary>
	/// Local position of the main camera as it was when the board opened; CloseProc writes it back.
	/// </summary>
	private Vector3					m_CameraPos;				//! カメラの位置
	/// <summary>
	/// Local rotation saved as Euler angles; CloseProc turns it back into a quaternion with
	/// Quaternion.Euler.
	/// </summary>
	private Vector3					m_CameraRotate;				//! カメラの角度
	/// <summary>
	/// Field of view saved at open, so any zoom done while the hint is shown is undone on close.
	/// </summary>
	private float					m_CameraFOV;				//! カメラのFOV

	/// <summary>
	/// The instance made from the Resources prefab; CloseProc sends it RestoreGameObject before the
	/// board is destroyed.
	/// </summary>
	private GameObject				m_HintObj;					//! ヒントオブジェクト

	/// <summary>
	/// Found by path under the ItemController object, so the path ItemBGCanvas/boenkyoCircleImage
	/// must exist or the .gameObject access fails.
	/// </summary>
	private GameObject				m_BoenkyoCircleImageObj;	//! 拡大鏡円画像オブジェクト
	/// <summary>
	/// Whether the circle was active before the board hid it; CloseProc restores this value rather
	/// than forcing the circle on.
	/// </summary>
	private bool					m_BoenkyoCircleImageStatus;	//! 拡大鏡円画像の表示状態


	//-------------------------------------
	//	public method
	//-------------------------------------
	// Use this for initialization
	void Start () {

		//-------------------------------------------
		// 初期化
		//-------------------------------------------
		m_HintNo = 0;					// ヒントNoは0:未表示の番号

		//-------------------------------------------
		// ヒント画面表示
		//-------------------------------------------
		GameObject.FindWithTag ("UIController").SendMessage ("DispHintUI");

		//------------------------------------------
		// アイテムを非表示
		//------------------------------------------
		GameObject.FindWithTag ("ItemController").SendMessage ("SetActiveItemSlot", false);

		// カメラ復帰用の変数
		m_CameraPos = Camera.main.transform.localPosition;
		// The camera values are captured before the hint prefab is instantiated, so CloseProc
		// restores the view from before the hint opened, not any pose the hint sets.
		m_CameraRotate = Camera.main.transform.localRotation.eulerAngles;
		m_CameraFOV = Camera.main.fieldOfView;
		
		// 拡大鏡円画像
		m_BoenkyoCircleImageObj = GameObject.FindWithTag ("ItemController").transform.Find ("ItemBGCanvas/boenkyoCircleImage").gameObject;
		// The state is read before SetActive(false), otherwise the saved value would always be
		// false.
		m_BoenkyoCircleImageStatus = m_BoenkyoCircleImageObj.activeSelf;
		m_BoenkyoCircleImageObj.SetActive (false);							 // 非表示にしておく

		//------------------------------------------
		// 抹茶のSE停止
		//------------------------------------------
		GameObject.FindWithTag ("AudioMixerController").SendMessage ("OffSoundKajika");
		// These two sounds are stopped here and turned back on in the same order in CloseProc.
		GameObject.FindWithTag ("AudioMixerController").SendMessage ("OffSoundRain");

		//------------------------------------------
		// ヒントNoを算出
		//------------------------------------------
		this.SetHintNo ();
		// The number is published after SetHintNo so other code can read which hint is shown; if
		// every check passes, it stays at the 0 set above.
		ApplicationController.hintNo = m_HintNo;

		//------------------------------------------
		// ヒントNoのヒント画面を生成
		//------------------------------------------
		string hintStr = "Hint/Hint" + m_HintNo;
		// The prefab path is built from the number, e.g. m_HintNo 61 loads "Hint/Hint61"; if no
		// prefab exists at that path, Resources.Load returns null and Instantiate throws.
		m_HintObj = Instantiate (Resources.Load (hintStr)) as GameObject;
		// Passing false keeps the prefab's local transform values instead of keeping its world
		// position, and the next line then zeros its local position under the board.
		m_HintObj.transform.SetParent (this.gameObject.transform, false);
		m_HintObj.transform.localPosition = new Vector3 (0.0f, 0.0f, 0.0f);
	}

	//-------------------------------------
	//	private method
	//-------------------------------------
	private void SetHintNo(){
		// Returns on the first step still OFF, so the checks run in priority order and only the
		// earliest unfinished step gets a hint; e.g. if SHIKAKE1 and SHIKAKE2 are ON and SHIKAKE3
		// is OFF, the result is 3.
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE1] == Const.EventInfo.OFF) {
			m_HintNo = 1;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE2] == Const.EventInfo.OFF) {
			m_HintNo = 2;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE3] == Const.EventInfo.OFF) {
			m_HintNo = 3;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE4] == Const.EventInfo.OFF) {
			m_HintNo = 4;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE5] == Const.EventInfo.OFF) {
			m_HintNo = 5;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE6] == Const.EventInfo.OFF) {
			m_HintNo = 6;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE7] == Const.EventInfo.OFF) {
			m_HintNo = 7;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE8] == Const.EventInfo.OFF) {
			m_HintNo = 8;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE9] == Const.EventInfo.OFF) {
			m_HintNo = 9;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE10] == Const.EventInfo.OFF) {
			m_HintNo = 10;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE11] == Const.EventInfo.OFF) {
			m_HintNo = 11;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE12] == Const.EventInfo.OFF) {
			m_HintNo = 12;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE13] == Const.EventInfo.OFF) {
			m_HintNo = 13;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE14] == Const.EventInfo.OFF) {
			m_HintNo = 14;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE15] == Const.EventInfo.OFF) {
			m_HintNo = 15;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE16] == Const.EventInfo.OFF) {
			m_HintNo = 16;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE17] == Const.EventInfo.OFF) {
			m_HintNo = 17;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE18] == Const.EventInfo.OFF) {
			m_HintNo = 18;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE19] == Const.EventInfo.OFF) {
			m_HintNo = 19;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE20] == Const.EventInfo.OFF) {
			m_HintNo = 20;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE21] == Const.EventInfo.OFF) {
			m_HintNo = 21;
			return;
		}

		// ★甲巻挿入前ヒント
		if (ApplicationController.itemInfo [Const.Item.KOSEN] == Const.ItemInfo.NO_ITEM) {
			// Item checks are interleaved with the event checks: while KOSEN is NO_ITEM, hint 61
			// wins over every step from SHIKAKE22 onward.
			m_HintNo = 61;
			return;
		}
		
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE22] == Const.EventInfo.OFF) {
			m_HintNo = 22;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE23] == Const.EventInfo.OFF) {
			m_HintNo = 23;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE24] == Const.EventInfo.OFF) {
			m_HintNo = 24;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE25] == Const.EventInfo.OFF) {
			m_HintNo = 25;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE27] == Const.EventInfo.OFF) {
			m_HintNo = 27;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE28] == Const.EventInfo.OFF) {
			m_HintNo = 28;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE29] == Const.EventInfo.OFF) {
			m_HintNo = 29;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE30] == Const.EventInfo.OFF) {
			m_HintNo = 30;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE31] == Const.EventInfo.OFF) {
			m_HintNo = 31;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE32] == Const.EventInfo.OFF) {
			m_HintNo = 32;
			return;
		}
		// The order here is not numeric: SHIKAKE39 and SHIKAKE40 are checked before SHIKAKE34, so
		// step 39 is hinted first when both are OFF.
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE39] == Const.EventInfo.OFF) {
			m_HintNo = 39;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE40] == Const.EventInfo.OFF) {
			m_HintNo = 40;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE34] == Const.EventInfo.OFF) {
			m_HintNo = 34;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE35] == Const.EventInfo.OFF) {
			m_HintNo = 35;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE36] == Const.EventInfo.OFF) {
			m_HintNo = 36;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE37] == Const.EventInfo.OFF) {
			m_HintNo = 37;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE41] == Const.EventInfo.OFF) {
			m_HintNo = 41;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE42] == Const.EventInfo.OFF) {
			m_HintNo = 42;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE43] == Const.EventInfo.OFF) {
			m_HintNo = 43;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE44] == Const.EventInfo.OFF) {
			m_HintNo = 44;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE45] == Const.EventInfo.OFF) {
			m_HintNo = 45;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE46] == Const.EventInfo.OFF) {
			m_HintNo = 46;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE47] == Const.EventInfo.OFF) {
			m_HintNo = 47;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE49] == Const.EventInfo.OFF) {
			m_HintNo = 49;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE50] == Const.EventInfo.OFF) {
			m_HintNo = 50;
			return;
		}

		// ★巻物挿入前ヒント
		if (ApplicationController.itemInfo [Const.Item.MAKIMONO] == Const.ItemInfo.NO_ITEM) {
			// Hint 62 applies only once all checks above are ON and MAKIMONO is still NO_ITEM.
			m_HintNo = 62;
			return;
		}
		
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE51] == Const.EventInfo.OFF) {
			m_HintNo = 51;
			return;
		}

		// ★最後の鍵ヒント
		if (ApplicationController.itemInfo [Const.Item.LAST_KEY] == Const.ItemInfo.NO_ITEM) {
			// Hint 63 comes before SHIKAKE52 and later; once LAST_KEY is held, the remaining event
			// checks take over.
			m_HintNo = 63;
			return;
		}

		if (ApplicationController.eventInfo [Const.Event.SHIKAKE52] == Const.EventInfo.OFF) {
			m_HintNo = 52;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE53] == Const.EventInfo.OFF) {
			m_HintNo = 53;
			return;
		}
		// SHIKAKE26 is checked here, after SHIKAKE53, not between 25 and 27.
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE26] == Const.EventInfo.OFF) {
			m_HintNo = 26;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE54] == Const.EventInfo.OFF) {
			m_HintNo = 54;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE55] == Const.EventInfo.OFF) {
			m_HintNo = 55;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE56] == Const.EventInfo.OFF) {
			m_HintNo = 56;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE57] == Const.EventInfo.OFF) {
			m_HintNo = 57;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE59] == Const.EventInfo.OFF) {
			m_HintNo = 59;
			return;
		}
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE60] == Const.EventInfo.OFF) {
			m_HintNo = 60;
			// If SHIKAKE60 is also ON, no branch sets m_HintNo and it keeps the value 0 from
			// Start.
			return;
		}
	}

	// 戻るボタン押下
	private void CloseProc(){
		//------------------------------------
		// ズームアイテムがあったら削除
		//------------------------------------
		GameObject.FindWithTag ("ItemController").SendMessage ("DeleteZoomItem");
		// Zoomed items are removed and their background hidden before the hint object is told to
		// restore itself.
		GameObject.FindWithTag ("ItemController").SendMessage ("DispZoomItemBGForHint", false);

		//------------------------------------
		// 表示を戻す
		//------------------------------------
		m_HintObj.SendMessage ("RestoreGameObject");								// ヒントオブジェクトの表示を戻す

		// The hint UI is taken down before the item slots come back, the reverse of the order in
		// Start.
		GameObject.FindWithTag ("UIController").SendMessage ("UnDispHintUI");		// ヒント画面のUIを戻す

		// アイテム表示
		GameObject.FindWithTag ("ItemController").SendMessage ("SetActiveItemSlot", true);

		// カメラの位置を戻す
		Camera.main.transform.localPosition = m_CameraPos;
		// Rotation is rebuilt from the saved Euler angles; the result is the same orientation,
		// though the angles may read differently.
		Camera.main.transform.localRotation = Quaternion.Euler(m_CameraRotate);
		Camera.main.fieldOfView  = m_CameraFOV;

		// 拡大鏡円画像を元の表示状態にする
		m_BoenkyoCircleImageObj.SetActive (m_BoenkyoCircleImageStatus);

		//-------------------------------------
		// 抹茶のSE再生
		//-------------------------------------
		GameObject.FindWithTag ("AudioMixerController").SendMessage ("OnSoundKajika");
		// Both sounds are turned back on here before the board is destroyed; Destroy takes effect
		// at the end of the frame, so the calls above all complete first.
		GameObject.FindWithTag ("AudioMixerController").SendMessage ("OnSoundRain");

		// ヒント画面を削除
		Destroy (this.gameObject);
	}
}
