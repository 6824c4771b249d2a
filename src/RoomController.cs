/*
 * Builds and drives the puzzle room in the scene. Awake finds the room's child objects by path and
 * saves their starting poses. SetRoom then rebuilds the room from the global event and item flags
 * in ApplicationController. The other methods each play one step: an instant show/hide switch, or
 * a DOTween sequence that ends by calling a caller-supplied callback. Crank turning and stone
 * burning are timed in Update through flag-and-timer pairs that the public methods arm. Other
 * scene objects are reached through tags and SendMessage, and effects are spawned and despawned
 * through the PathologicalGames PoolManager pool named "Effect".
 */
using UnityEngine;
using DG.Tweening;
using PathologicalGames;

public class RoomController : MonoBehaviour {

	[System.Serializable]
	public class SetItemInfo { // 設置される項目
		public int eventNo; // 設置されると立てられるイベントフラグ
		public GameObject setItemObj; // 設置されるオブジェクト
	}

	/// <summary>
	/// Indexed by item number: SetItem shows slot i only while ApplicationController.itemInfo[i] is
	/// NO_ITEM. Empty slots are allowed and are skipped.
	/// </summary>
	public GameObject[] m_GetItemObj = new GameObject[30]; // 手に入る項目のオブジェクト
	/// <summary>
	/// SetItem and DispSetItemObj match entries by eventNo. Several entries may share a number, and
	/// all of them are switched together.
	/// </summary>
	public SetItemInfo[] setItemInfo = new SetItemInfo[1]; // 設置された項目

	private GameObject m_HeyaKeyObj; // 部屋の鍵のオブジェクト
	private Vector3 m_HeyaKeyPosBK; // 部屋の鍵の座標を保存

	/// <summary>
	/// Equal to the key's starting local position except y, which Awake fixes at 1.094. DropHeyaKey
	/// tweens the key here, and SetRoom jumps it here once SHIKAKE8 is ON.
	/// </summary>
	private Vector3 m_HeyaKeyDropPos; // 部屋の鍵の落ちた後の座標を保存

	private GameObject m_AnimOpenHeyaKeyObj; // 部屋の鍵が開くアニメーションのオブジェクト 
	/// <summary>
	/// With the saved rotation below, this lets SetRoom undo the slide and 90-degree turn that
	/// AnimUseHeyaKey leaves on the object.
	/// </summary>
	private Vector3 m_AnimOpenHeyaKeyPosBK; // 部屋の鍵が開くアニメーションの初期座標を保存
	private Quaternion m_AnimOpenHeyaKeyRotateBK; // 部屋の鍵が開くアニメーションの初期回転を保存

	public GameObject m_OugiHakoFutaObj; // 鶴が絵の硝子の施錠を解除する箱の蓋のオブジェクト

	private GameObject m_NayaOkuWallObj; // 納屋の奥の壁のオブジェクト
	private GameObject m_NayaOkuWallBreakObj; // 納屋の奥の壁が壊れた物のオブジェクト

	public GameObject m_CrankHandleObj; // クランクハンドルルのオブジェクト
	/// <summary>
	/// Its localPosition is the pivot passed to RotateAround in Update.
	/// </summary>
	public GameObject m_CrankHandleGridObj; // クランクハンドルのグリッドのオブジェクト
	/// <summary>
	/// Needed because RotateAround moves the handle's position as well as its rotation, so
	/// SetInitCrankHandle has to put the position back.
	/// </summary>
	private Vector3 m_CrankHandlePosBK; // クランクハンドルの座標を保存

	/// <summary>
	/// At most one of the two turn flags is true at a time, since both turn methods return early
	/// while either one is set.
	/// </summary>
	private bool m_OnTurnRightCrankHandle; // クランクハンドルを右回転しているかの指標
	private bool m_OnTurnLeftCrankHandle; // クランクハンドルを左回転しているかの指標
	/// <summary>
	/// Shared by both directions and counts real seconds since the current turn began.
	/// </summary>
	private float m_CrankHandleTimer; // クランクハンドルの回転タイマー

	public delegate void onTurnCrankHandleComplete(); // クランクハンドル回転完了のデリゲートを定義
	/// <summary>
	/// One callback serves both directions, and each accepted turn overwrites it.
	/// </summary>
	private onTurnCrankHandleComplete m_TurnCrankCallback; // コールバックリスト

	private GameObject m_NayaItakireObj; // 納屋の謎解きの際出てくる板切れのオブジェクト
	private GameObject m_GetItemItakireObj; // 板切れアイテムのバリエーションオブジェクト

	private GameObject m_UseItemTurizaoJishakuObj; // 祭壇の釣竿・磁石のバリエーションオブジェクト

	private GameObject m_KagoKeyObj; // 部屋の籠の鍵のオブジェクト
	private Vector3 m_KagoKeyPosBK; // 籠の鍵の初期座標を保存

	private GameObject m_AnimOpenKagoKeyObj; // 籠の鍵で開くアニメーションのオブジェクト
	private Vector3 m_AnimOpenKagoKeyPosBK; // 籠の鍵で開くアニメーションの開く初期座標を保存
	private Quaternion m_AnimOpenKagoKeyRotateBK; // 籠の鍵で開くアニメーションの開く初期回転を保存

	private GameObject m_NayaChestFutaObj; // 納屋のチェストの蓋のオブジェクト

	private GameObject m_SaisenbakoHikidashiObj; // 賽銭箱の引き出しオブジェクト

	private GameObject m_AburaageLObj; // 油揚げ（左）のオブジェクト
	private GameObject m_AburaageRObj; // 油揚げ（右）のオブジェクト

	private GameObject m_StoneMakimonoObj; // 石の巻物のオブジェクト
	private Renderer m_StoneMakimonoRenderer; // 石の巻物のレンダラー
	private bool m_OnBurnMakimono; // 石の巻物を焚火しているかの指標
	/// <summary>
	/// Runs from 0 to 1 at half the real-time rate, so a burn lasts about two seconds.
	/// </summary>
	private float m_BurnMakimonoTimer; // 石の巻物を焚火するタイマー

	public delegate void onBurnStoneMakimonoComplete(); // 石の巻物を焚火する完了のデリゲートを定義
	/// <summary>
	/// Update invokes this once, when the scroll timer reaches 1.
	/// </summary>
	private onBurnStoneMakimonoComplete m_BurnStoneMakimonoCallback; // コールバックリスト

	private GameObject m_StoneKeyObj; // 石の鍵のオブジェクト
	private Renderer m_StoneKeyRenderer; // 石の鍵のレンダラー
	private bool m_OnBurnKey; // 石の鍵を焚火しているかの指標
	private float m_BurnKeyTimer; // 石の鍵を焚火するタイマー

	public delegate void onBurnStoneKeyComplete(); // 石の鍵を焚火する完了のデリゲートを定義
	private onBurnStoneKeyComplete m_BurnStoneKeyCallback; // コールバックリスト

	private GameObject m_BoatObj; // 木の船のオブジェクト
	private Vector3 m_BoatPosBK; // 木の船の初期座標
	private Quaternion m_BoatRotateBK; // 木の船の初期回転
	private GameObject m_BoatShizumikakeObj; // 船の沈みかけのオブジェクト
	private GameObject m_BoatMizuObj; // 船のグリッドのオブジェクト

	private GameObject m_KeyBoxFutaObj; // 最後の鍵の箱の蓋のオブジェクト

	private GameObject m_AnimOpenLastKeyObj; // 最後の鍵で開くアニメーションのオブジェクト
	private Vector3 m_AnimOpenLastKeyPosBK; // 最後の鍵で開くアニメーションの初期座標
	private Quaternion m_AnimOpenLastKeyRotateBK; // 最後の鍵で開くアニメーションの初期回転

	private GameObject m_SuimonGateLObj; // 水門の門（左）のオブジェクト
	private GameObject m_SuimonGateRObj; // 水門の門（右）のオブジェクト

	private GameObject m_IeDoorObj; // 家の扉のオブジェクト

	private GameObject m_WallRokaOpenObj; // 廊下の壁が開いた状態のオブジェクト
	/// <summary>
	/// Lives under RoomBake rather than Room, and is shown in place of m_WallRokaOpenObj while the
	/// house door is closed.
	/// </summary>
	private GameObject m_WallRokaObj; // 廊下の壁のオブジェクト（ベイク側）

	private GameObject m_OmenKiroObj; // 黄色のお面のオブジェクト
	private Vector3 m_OmenKiroPosBK; // 黄色のお面の初期座標
	private Quaternion m_OmenKiroRotateBK; // 黄色のお面の初期回転

	private GameObject m_OmenSiroObj; // 白のお面のオブジェクト
	private Vector3 m_OmenSiroPosBK; // 白のお面の初期座標
	private Quaternion m_OmenSiroRotateBK; // 白のお面の初期回転

	private GameObject m_SetItemItakireObj; // 設置板切れのオブジェクト
	private GameObject m_SetItemKugiObj; // 設置釘のオブジェクト

	private GameObject m_ToriiObj; // 鳥居のオブジェクト
	private GameObject m_IshidanObj; // 石段のオブジェクト
	private GameObject m_TreeIshidanBlockObj; // 木の石段ブロックのオブジェクト

	public delegate void onDropHeyaKeyComplete(); // 部屋の鍵が落ちる演出完了のデリゲート
	public delegate void onAnimUseHeyaKeyComplete(); // 部屋の鍵アニメーション完了のデリゲート
	public delegate void onAnimUseKagoKeyComplete(); // 籠の鍵アニメーション完了のデリゲート
	public delegate void onAnimUseLastKeyComplete(); // 最後の鍵アニメーション完了のデリゲート
	public delegate void onAnimUseTurizaoComplete(); // 釣竿・磁石アニメーション完了のデリゲート

	/// <summary>
	/// Every lookup uses Transform.Find with a path below this object. Find returns null for a
	/// missing child, so a renamed or moved child makes the following .gameObject throw and leaves
	/// the later fields unset. The poses are read here, before any animation, so they hold the
	/// scene's authored layout.
	/// </summary>
	void Awake () {

		InitProc();


		m_HeyaKeyObj = gameObject.transform.Find("Room/get_item_heya_key").gameObject;
		m_HeyaKeyPosBK = m_HeyaKeyObj.transform.localPosition;

		// The key's pose is copied and only y is overridden, so the key falls straight down.
		m_HeyaKeyDropPos = m_HeyaKeyPosBK;
		m_HeyaKeyDropPos.y = 1.094f;

		m_AnimOpenHeyaKeyObj = gameObject.transform.Find("Room/anim_heya_key").gameObject;
		m_AnimOpenHeyaKeyPosBK = m_AnimOpenHeyaKeyObj.transform.localPosition;
		m_AnimOpenHeyaKeyRotateBK = m_AnimOpenHeyaKeyObj.transform.localRotation;

		m_NayaOkuWallObj = gameObject.transform.Find("Room/naya_oku_wall").gameObject;
		m_NayaOkuWallBreakObj = gameObject.transform.Find("Room/naya_oku_wall_break").gameObject;

		// m_CrankHandleObj is an Inspector field, so it must be assigned before Awake runs.
		m_CrankHandlePosBK = m_CrankHandleObj.transform.localPosition;

		m_NayaItakireObj = gameObject.transform.Find("Room/naya_itakire").gameObject;
		m_GetItemItakireObj = gameObject.transform.Find("Room/get_item_itakire").gameObject;

		m_UseItemTurizaoJishakuObj = gameObject.transform.Find("Room/use_item_turizao_jishaku").gameObject;

		m_KagoKeyObj = gameObject.transform.Find("Room/get_item_kagoKey").gameObject;
		m_KagoKeyPosBK = m_KagoKeyObj.transform.localPosition;

		m_AnimOpenKagoKeyObj = gameObject.transform.Find("Room/anim_kagoKey").gameObject;
		m_AnimOpenKagoKeyPosBK = m_AnimOpenKagoKeyObj.transform.localPosition;
		m_AnimOpenKagoKeyRotateBK = m_AnimOpenKagoKeyObj.transform.localRotation;

		m_NayaChestFutaObj = gameObject.transform.Find("Room/naya_chest_futa").gameObject;

		m_SaisenbakoHikidashiObj = gameObject.transform.Find("Room/jinjya/saisenbako_hikidasi").gameObject;

		m_AburaageLObj = gameObject.transform.Find("Room/set_item_aburaageL").gameObject;
		m_AburaageRObj = gameObject.transform.Find("Room/set_item_aburaageR").gameObject;

		m_StoneMakimonoObj = gameObject.transform.Find("Room/stone_item_makimono").gameObject;
		m_StoneMakimonoRenderer = m_StoneMakimonoObj.GetComponent<Renderer>();

		m_StoneKeyObj = gameObject.transform.Find("Room/stone_item_lastkey").gameObject;
		m_StoneKeyRenderer = m_StoneKeyObj.GetComponent<Renderer>();

		m_BoatObj = gameObject.transform.Find("Room/boat").gameObject;
		m_BoatPosBK = m_BoatObj.transform.localPosition;
		m_BoatRotateBK = m_BoatObj.transform.localRotation;

		m_BoatShizumikakeObj = gameObject.transform.Find("Room/boat_sizumikake").gameObject;
		m_BoatMizuObj = gameObject.transform.Find("Room/boat_mizu").gameObject;

		m_KeyBoxFutaObj = gameObject.transform.Find("Room/suimon_gateR/suimon_keybox_futa").gameObject;

		m_AnimOpenLastKeyObj = gameObject.transform.Find("Room/anim_item_lastkey").gameObject;
		m_AnimOpenLastKeyPosBK = m_AnimOpenLastKeyObj.transform.localPosition;
		m_AnimOpenLastKeyRotateBK = m_AnimOpenLastKeyObj.transform.localRotation;

		m_SuimonGateLObj = gameObject.transform.Find("Room/suimon_gateL").gameObject;
		m_SuimonGateRObj = gameObject.transform.Find("Room/suimon_gateR").gameObject;

		m_IeDoorObj = gameObject.transform.Find("Room/ie_door").gameObject;
		m_WallRokaOpenObj = gameObject.transform.Find("Room/wall_roka_open").gameObject;
		m_WallRokaObj = gameObject.transform.Find("RoomBake/roka/wall_roka").gameObject;

		m_OmenKiroObj = gameObject.transform.Find("Room/omen_kiro").gameObject;
		m_OmenKiroPosBK = m_OmenKiroObj.transform.localPosition;
		m_OmenKiroRotateBK = m_OmenKiroObj.transform.localRotation;

		m_OmenSiroObj = gameObject.transform.Find("Room/omen_siro").gameObject;
		m_OmenSiroPosBK = m_OmenSiroObj.transform.localPosition;
		m_OmenSiroRotateBK = m_OmenSiroObj.transform.localRotation;

		m_SetItemItakireObj = gameObject.transform.Find("Room/set_item_itakire").gameObject;
		m_SetItemKugiObj = gameObject.transform.Find("Room/set_item_kugi").gameObject;

		m_ToriiObj = gameObject.transform.Find("RoomBake/jinjya/torii").gameObject;
		m_IshidanObj = gameObject.transform.Find("RoomBake/jinjya/isidan").gameObject;
		m_TreeIshidanBlockObj = gameObject.transform.Find("Room/jinjya/tree_ishidan_block").gameObject;
	}

	void InitProc(){
	}

	/// <summary>
	/// Up to four jobs can advance in one frame: right turn, left turn, scroll burn and key burn.
	/// Each job clears its flag before calling its callback. A callback that starts the same job
	/// again therefore keeps its new flag and timer.
	/// </summary>
	void Update () {
		if(m_OnTurnRightCrankHandle == true){
			m_CrankHandleTimer += Time.deltaTime;
			// Turns 600 degrees per second about the grid point. With the 0.6 s limit this is one
			// full turn, since 600 × 0.6 = 360, plus whatever the last frame overshoots; at 60 fps
			// that is about 36 frames.
			m_CrankHandleObj.transform.RotateAround(
					m_CrankHandleGridObj.transform.localPosition, // 座標固定はグリッドの座標
					Vector3.right, // 回転軸（右回転）
					600 * Time.deltaTime // 回転角度
				);
			// 回転し終えたか
			if(m_CrankHandleTimer >= 0.6f){
				m_OnTurnRightCrankHandle = false;
				// Snaps the rotation to zero and the position back to the saved one, so overshoot
				// and RotateAround drift do not pile up across turns.
				SetInitCrankHandle();
				m_TurnCrankCallback();
			}
		}
		// Same as the right turn but about Vector3.left, which turns the handle the opposite way
		// on the same timer and callback.
		if(m_OnTurnLeftCrankHandle == true){
			m_CrankHandleTimer += Time.deltaTime;
			m_CrankHandleObj.transform.RotateAround(
					m_CrankHandleGridObj.transform.localPosition, // 座標固定はグリッドの座標
					Vector3.left, // 回転軸（左回転）
					600 * Time.deltaTime // 回転角度
				);
			// 回転し終えたか
			if(m_CrankHandleTimer >= 0.6f){
				m_OnTurnLeftCrankHandle = false;
				SetInitCrankHandle();
				m_TurnCrankCallback();
			}
		}
		if(m_OnBurnMakimono == true){
			// At half rate, after 1 s the timer is 0.5 and _Progress is written as 0.5. After 2 s
			// the timer passes 1.
			m_BurnMakimonoTimer += Time.deltaTime * 0.5f;
			if(m_BurnMakimonoTimer >= 1.0f){
				m_OnBurnMakimono = false;
				// The finishing frame writes no _Progress, so the material keeps the last value
				// written, which is above 0. SetRoom sets it back to 1.
				m_BurnStoneMakimonoCallback();
			}else{
				m_StoneMakimonoRenderer.material.SetFloat("_Progress", 1.0f-m_BurnMakimonoTimer);
			}
		}
		if(m_OnBurnKey == true){
			// Same timing as the scroll burn but on its own flag and timer, so both burns can run
			// at once.
			m_BurnKeyTimer += Time.deltaTime * 0.5f;
			if(m_BurnKeyTimer >= 1.0f){
				m_OnBurnKey = false;
				m_BurnStoneKeyCallback();
			}else{
				m_StoneKeyRenderer.material.SetFloat("_Progress", 1.0f-m_BurnKeyTimer);
			}
		}
	}

	// 画面の切り替え
	void SetActiveTitleObj(bool _active)
	{
	}


	// 部屋初期化
	void SetRoom(){

		// セーブデータのない状態で初期化
		GameObject.FindWithTag ("ApplicationController").SendMessage ("NoSaveGameDataInit");

		// Rebuilds the whole room from the flags, so it can also run on a room that has already
		// been played. Tweened objects go back to their saved poses, and objects that depend on a
		// state are switched by flag. FindWithTag returns null when no object carries the tag, and
		// the SendMessage call on that null would throw, so every tag used below must exist in the
		// scene.
		InitProc();
		// Runs before the rest, so pick-up and placed objects match the current inventory and
		// events.
		SetItem ();

		// ろうそくの火部分生成
		Transform effect2 = PoolManager.Pools["Effect"].prefabs["Heya_Candle_Flame"]; 
		// Spawns the candle flame at a fixed world position each time SetRoom runs.
		PoolManager.Pools["Effect"].Spawn(effect2, new Vector3(-2.9076f,0.8394f,2.7965f), Quaternion.identity); 

		// 仕掛け前後の座標変更
		if(ApplicationController.eventInfo[Const.Event.SHIKAKE8] == Const.EventInfo.OFF){
			// SHIKAKE8 OFF keeps the key at its start pose. Once it is ON, the key sits at the
			// drop pose, which is the end state of DropHeyaKey.
			m_HeyaKeyObj.transform.localPosition = m_HeyaKeyPosBK;
		}else{
			m_HeyaKeyObj.transform.localPosition = m_HeyaKeyDropPos;
		}


		// Hidden, with its pose restored, because AnimUseHeyaKey leaves it slid and rotated.
		m_AnimOpenHeyaKeyObj.SetActive (false);
		m_AnimOpenHeyaKeyObj.transform.localPosition = m_AnimOpenHeyaKeyPosBK;
		m_AnimOpenHeyaKeyObj.transform.localRotation = m_AnimOpenHeyaKeyRotateBK;

		// Each tagged group is sent SetInitProc; what it resets is decided by the receiving
		// objects.
		GameObject.FindWithTag ("GrpTana9masu").SendMessage ("SetInitProc");
		GameObject.FindWithTag ("GrpWasituShoji").SendMessage ("SetInitProc");
		GameObject.FindWithTag ("GrpSunadokei").SendMessage ("SetInitProc");
		GameObject.FindWithTag ("HeyaLowTanaTobira").SendMessage ("SetInitProc"); // 低木棚の扉（左）
		GameObject.FindWithTag ("GrpWagashiIre").SendMessage ("SetInitProc"); // 和菓子入れの蓋（左）
		GameObject.FindWithTag ("WagashiIreFuta").SendMessage ("SetInitProc"); // 和菓子入れの蓋（左）
		GameObject.FindWithTag ("HeyaDoor").SendMessage ("SetInitProc"); // 部屋の扉
		GameObject.FindWithTag ("GrpTenjo").SendMessage("SetInitProc");
		GameObject.FindWithTag ("GrpSeizaban").SendMessage("SetInitProc");

		// 鶴が絵の硝子の施錠を解除する箱の蓋
		m_OugiHakoFutaObj.SendMessage ("SetInitProc");
		// 仕掛け前後の座標変更
		if(ApplicationController.eventInfo[Const.Event.SHIKAKE21] == Const.EventInfo.OFF){
			// 閉じている
			m_OugiHakoFutaObj.SendMessage("CloseStateHikidashi");
		}else{
			// 開いている
			m_OugiHakoFutaObj.SendMessage("OpenStateHikidashi");
		}

		// 納屋の扉
		GameObject.FindWithTag ("NayaDoor").SendMessage ("SetInitProc");

		// 納屋の奥の壁
		SetNayaOkuWall();

		// クランクハンドル
		SetInitCrankHandle();

		// 家の扉
		if(ApplicationController.eventInfo[Const.Event.SHIKAKE32] == Const.EventInfo.OFF){
			// 閉じている状態
			m_IeDoorObj.SetActive(false);
			// In the closed state the door and the opened wall are hidden and the baked wall is
			// shown. The ON branch swaps all three, as SetOpenRokaWall does at runtime.
			m_WallRokaOpenObj.SetActive(false);
			m_WallRokaObj.SetActive(true);
		}else{
			// 開いている状態
			m_IeDoorObj.SetActive(true);
			// The door is activated first and then sent SetInitProc.
			m_IeDoorObj.SendMessage ("SetInitProc");
			m_WallRokaOpenObj.SetActive(true);
			m_WallRokaObj.SetActive(false);

		}

		// 釣竿・磁石バリエーション
		m_UseItemTurizaoJishakuObj.SetActive(false);

		// 籠の鍵（儀式中に籠の鍵が落ちる）
		m_KagoKeyObj.transform.localPosition = m_KagoKeyPosBK;

		// 籠の鍵の篝火
		DeleteKagoHotaru(); // 一度消す
		// Any existing copy was just despawned, so repeated SetRoom calls leave one effect at
		// most. The effect comes back only when SHIKAKE32 is ON and SHIKAKE37 is OFF. With
		// SHIKAKE32 OFF, or with SHIKAKE37 ON, nothing is spawned.
		if(ApplicationController.eventInfo[Const.Event.SHIKAKE32] == Const.EventInfo.ON){
			if(ApplicationController.eventInfo[Const.Event.SHIKAKE37] == Const.EventInfo.OFF){
				DispKagoHotaru(); // 再表示
			}
		}

		// Hidden, with its pose restored, because AnimUseKagoKey leaves it slid and rotated.
		m_AnimOpenKagoKeyObj.SetActive (false);
		m_AnimOpenKagoKeyObj.transform.localPosition = m_AnimOpenKagoKeyPosBK;
		m_AnimOpenKagoKeyObj.transform.localRotation = m_AnimOpenKagoKeyRotateBK;

		GameObject.FindWithTag ("KagoDoor").SendMessage ("SetInitProc"); // 籠の扉
		GameObject.FindWithTag ("GrpKawaIwa").SendMessage ("SetInitProc"); // 川の岩の配置

		// 戸櫃の扉
		GameObject.FindWithTag ("GrpToroTobira").SendMessage ("SetInitProc");

		// 納屋のチェストの蓋
		m_NayaChestFutaObj.SendMessage ("SetInitProc");

		// 賽銭箱の引き出し
		m_SaisenbakoHikidashiObj.SendMessage ("SetInitProc");

		// 油揚げ（左）の表示
		m_AburaageLObj.SetActive (false);

		// 油揚げ（右）の表示
		m_AburaageRObj.SetActive (false);

		// 石の巻物
		m_StoneMakimonoObj.SetActive( ApplicationController.eventInfo[Const.Event.SHIKAKE50] == Const.EventInfo.OFF );
		// Resets the material to 1, undoing a partial value left by an earlier burn in Update.
		m_StoneMakimonoRenderer.material.SetFloat("_Progress", 1);

		// 石の鍵
		m_StoneKeyObj.SetActive( ApplicationController.eventInfo[Const.Event.SHIKAKE51] == Const.EventInfo.OFF );
		// Same reset for the key's material.
		m_StoneKeyRenderer.material.SetFloat("_Progress", 1);

		// ボート
		SetBoat(); // 船の表示設定


		// 鍵の箱の蓋
		m_KeyBoxFutaObj.SendMessage ("SetInitProc");

		// 最後の鍵が開くアニメーションのオブジェクトを非表示にする
		m_AnimOpenLastKeyObj.SetActive (false);
		// Restores the pose that AnimUseLastKey changes.
		m_AnimOpenLastKeyObj.transform.localPosition = m_AnimOpenLastKeyPosBK;
		m_AnimOpenLastKeyObj.transform.localRotation = m_AnimOpenLastKeyRotateBK;

		// 水門の門
		m_SuimonGateLObj.SendMessage ("SetInitProc");
		m_SuimonGateRObj.SendMessage ("SetInitProc");

		// 雨の演出
		if(ApplicationController.eventInfo[Const.Event.SHIKAKE8] == Const.EventInfo.OFF){
			// Rain is spawned only before SHIKAKE8; DropHeyaKey removes it.
			Transform effect1 = PoolManager.Pools["Effect"].prefabs["EFF_RainStorm"];
			PoolManager.Pools["Effect"].Spawn(effect1, new Vector3(0.0f,6.0f,10.0f), Quaternion.Euler(new Vector3(90.0f,0.0f,0.0f))); 

			// 降らす粒が少なくなるように調整
			ParticleSystem.EmissionModule emission1 = new ParticleSystem.EmissionModule();
			// EmissionModule is a Unity struct handle onto its particle system, so setting
			// rateOverTime on these copies changes the live systems. The loop breaks after its
			// first pass, so only the first rain object found is tuned.
			ParticleSystem.EmissionModule emission2 = new ParticleSystem.EmissionModule();
			GameObject[] drop = GameObject.FindGameObjectsWithTag("EFFRainStorm");
			for(int i = 0; i < drop.Length; i++){
				emission1 = drop[i].GetComponent<ParticleSystem>().emission;
				// The rain prefab must have a child named "CFXM4 Drop Splash", or Find returns
				// null and this line throws.
				emission2 = drop[i].transform.Find("CFXM4 Drop Splash").GetComponent<ParticleSystem>().emission;
				break;
			}

			// 1000 drops and 400 splashes per second.
			emission1.rateOverTime = new ParticleSystem.MinMaxCurve(1000); // 降りしきる粒（エフェクトSystem）
			emission2.rateOverTime = new ParticleSystem.MinMaxCurve(400); // 落下した部分の飛沫エフェクト（エフェクトChild）
		}

		// 雨音鳴らす
		GameObject.FindWithTag("AudioMixerController").SendMessage("OnSoundRain");


		// 黄色のお面（回転開始時に計算が入れ子になるので動かないからリセット）
		SetOmenKiro();
		// 白のお面（回転開始時に計算が入れ子になるので動かないからリセット）
		SetOmenSiro();

		// 設置板切れ
		if(ApplicationController.eventInfo[Const.Event.SHIKAKE54] == Const.EventInfo.ON && ApplicationController.eventInfo[Const.Event.SHIKAKE55] == Const.EventInfo.OFF){
			// The board shows only while SHIKAKE54 is ON and SHIKAKE55 is OFF. The nail below
			// shows only while SHIKAKE55 is ON and SHIKAKE56 is OFF. SetBoat shows the boat once
			// SHIKAKE56 is ON, so each flag retires the previous object. Example: 54 ON and 55 OFF
			// give a visible board and a hidden nail.
			m_SetItemItakireObj.SetActive (true);
		}else{
			m_SetItemItakireObj.SetActive (false);
		}
		// 設置釘
		if(ApplicationController.eventInfo[Const.Event.SHIKAKE55] == Const.EventInfo.ON && ApplicationController.eventInfo[Const.Event.SHIKAKE56] == Const.EventInfo.OFF){
			m_SetItemKugiObj.SetActive (true);
		}else{
			m_SetItemKugiObj.SetActive (false);
		}

		// The gold area effects are spawned only when SHIKAKE38 is ON.
		if(ApplicationController.eventInfo[Const.Event.SHIKAKE38] == Const.EventInfo.ON){
			DispHotaruAreaEffect ();
		}

		// 鳥居
		m_ToriiObj.SetActive (ApplicationController.eventInfo[Const.Event.SHIKAKE44] == Const.EventInfo.ON);
		// 石段
		m_IshidanObj.SetActive (ApplicationController.eventInfo[Const.Event.SHIKAKE44] == Const.EventInfo.ON);
		// 木の石段スペースブロック
		m_TreeIshidanBlockObj.SetActive (ApplicationController.eventInfo[Const.Event.SHIKAKE44] == Const.EventInfo.OFF);
	}


	// 船の表示設定
	void SetBoat(){
		// 船の表示
		m_BoatObj.SetActive ( ApplicationController.eventInfo[Const.Event.SHIKAKE56] == Const.EventInfo.ON );
		// 船の沈みかけ
		m_BoatShizumikakeObj.SetActive ( ApplicationController.eventInfo[Const.Event.SHIKAKE56] == Const.EventInfo.OFF );
		// 船の水
		m_BoatMizuObj.SetActive( ApplicationController.eventInfo[Const.Event.SHIKAKE56] == Const.EventInfo.OFF );
		// 座標初期化
		m_BoatObj.transform.localPosition = m_BoatPosBK;
		// 回転初期化
		m_BoatObj.transform.localRotation = m_BoatRotateBK;
	}
	/// <summary>
	/// Places the boat at a fixed pose turned 90 degrees about y. SetBoat restores the saved pose,
	/// so SetRoom undoes this placement.
	/// </summary>
	void SetBoatSuimon(){
		// 座標
		m_BoatObj.transform.localPosition = new Vector3 (-15.9273f, 0.165f, 37.8755f);
		// 角度
		m_BoatObj.transform.localRotation = Quaternion.Euler (new Vector3 (0, 90, 0));
	}

	// 納屋の奥の壁
	void SetNayaOkuWall(){
		// The whole wall shows while SHIKAKE25 is OFF. Once it is ON, the broken wall and the
		// board scrap show instead.
		m_NayaOkuWallObj.SetActive( ApplicationController.eventInfo[Const.Event.SHIKAKE25] == Const.EventInfo.OFF );
		m_NayaOkuWallBreakObj.SetActive( ApplicationController.eventInfo[Const.Event.SHIKAKE25] == Const.EventInfo.ON );
		m_NayaItakireObj.SetActive( ApplicationController.eventInfo[Const.Event.SHIKAKE25] == Const.EventInfo.ON );
		// The pick-up board is switched only while the board is not held. Once it is held, the
		// object keeps whatever state it already has.
		if(ApplicationController.itemInfo[Const.Item.ITA] == Const.ItemInfo.NO_ITEM){
			// 板切れを持っていない
			m_GetItemItakireObj.SetActive( ApplicationController.eventInfo[Const.Event.SHIKAKE25] == Const.EventInfo.ON );
		}
	}

	// 黄色のお面
	void SetOmenKiro(){
		// 座標
		m_OmenKiroObj.transform.localPosition = m_OmenKiroPosBK;
		// 角度
		m_OmenKiroObj.transform.localRotation = m_OmenKiroRotateBK;
	}
	// 白のお面
	void SetOmenSiro(){
		// 座標
		m_OmenSiroObj.transform.localPosition = m_OmenSiroPosBK;
		// 角度
		m_OmenSiroObj.transform.localRotation = m_OmenSiroRotateBK;
	}

	// クランクハンドル初期化
	void SetInitCrankHandle(){
		// ハンドルの角度初期化
		m_CrankHandleObj.transform.localRotation = Quaternion.Euler(Vector3.zero);
		// ハンドルの座標初期化
		m_CrankHandleObj.transform.localPosition = m_CrankHandlePosBK;
	}

	// 部屋にあるアイテムの設置
	void SetItem(){
		// 手に入るアイテム（初期値あり）
		for(int i = 0; i < m_GetItemObj.Length; i++){
			// Unassigned slots are skipped, so the array can be sparse.
			if(m_GetItemObj[i] == null){
				continue;
			}
			// Index i is used both as the slot and as the item number, so itemInfo must have at
			// least as many entries as this array.
			m_GetItemObj[i].SetActive(ApplicationController.itemInfo[i] == Const.ItemInfo.NO_ITEM);
		}
		// 設置される項目（初期値なし）
		for(int i = 0; i < setItemInfo.Length; i++){
			// eventNo 0 marks an unused entry.
			if(setItemInfo[i].eventNo == 0){
				continue;
			}
			setItemInfo[i].setItemObj.SetActive(ApplicationController.eventInfo[setItemInfo[i].eventNo] == Const.EventInfo.ON);
		}
	}

	// 指定したアイテムを非表示にする
	void UnDispGetItemObj(int _itemNo){
		// The index is not range-checked, so it must lie within m_GetItemObj. Only null slots are
		// tolerated.
		if(m_GetItemObj[_itemNo] == null){
			return;
		}
		m_GetItemObj[_itemNo].SetActive(false);
	}

	// 指定したイベントフラグ設置項目を表示する
	void DispSetItemObj(int _eventNo){
		// Every entry with a matching eventNo is shown, and a number with no match does nothing.
		for (int i = 0; i < setItemInfo.Length; i++) {
			if (setItemInfo [i].eventNo == _eventNo) {
				setItemInfo [i].setItemObj.SetActive (true);
			}
		}
	}


	// 部屋の鍵が落ちる演出
	public void DropHeyaKey( onDropHeyaKeyComplete callback ){
		// Removes the rain first, then tweens the key to the drop pose over 0.5 s. The drop sound
		// and the callback follow, in that order, when the tween ends.
		DeleteRainEffect ();
		m_HeyaKeyObj.transform.DOLocalMove(m_HeyaKeyDropPos, 0.5f, false).OnComplete(

			delegate(){
				GameObject.FindWithTag("AudioMixerController").SendMessage("PlayDropKeySound");
				callback();
			}

		); 

	}
	// 雨エフェクト削除
	void DeleteRainEffect(){
		// Despawns every object tagged EFFRainStorm; when none are found, nothing happens.
		GameObject[] effectObj = GameObject.FindGameObjectsWithTag("EFFRainStorm"); 
		for(int i = 0; i < effectObj.Length; i++){
			PoolManager.Pools["Effect"].Despawn(effectObj[i].transform);
		}
	}

	// 部屋の鍵でアニメーション
	public void AnimUseHeyaKey( onAnimUseHeyaKeyComplete callback ){
		// The target comes from the saved pose, so the slide always ends 0.04 along -x from the
		// authored position. The sequence is a 1 s slide, the unlock sound, a 0.5 s turn to 90
		// degrees about x, then hide and callback, 1.5 s in all.
		m_AnimOpenHeyaKeyObj.SetActive (true);
		Vector3 pos = m_AnimOpenHeyaKeyPosBK;
		pos.x -= 0.04f;
		Sequence sequence = DOTween.Sequence ();
		sequence.Append (m_AnimOpenHeyaKeyObj.transform.DOLocalMove (pos, 1, false).OnComplete(
			delegate(){
				GameObject.FindWithTag("AudioMixerController").SendMessage("PlayUnlockKeySound");
			}
		));
		sequence.Append (m_AnimOpenHeyaKeyObj.transform.DOLocalRotate (new Vector3(90,0,0), 0.5f, RotateMode.Fast).OnComplete(
			delegate(){
				m_AnimOpenHeyaKeyObj.SetActive (false);
				callback();
			}
		));
	}

	// 鶴が絵の硝子の施錠を解除する箱の蓋を開く
	void OpenOugiHakoFuta(){
		m_OugiHakoFutaObj.SendMessage ("OpenHikidashi");
	}

	// クランクハンドルを右回転させる
	public void RightTurnCrankHandle( onTurnCrankHandleComplete callback ){
		// 回転中、止める
		if(m_OnTurnRightCrankHandle == true){
			// A call made during either turn is ignored, and its callback is never invoked.
			return;
		}
		if(m_OnTurnLeftCrankHandle == true){
			return;
		}
		// 動かす音
		CrankHandleSound();

		// 処理の代入
		m_TurnCrankCallback = callback;

		// タイマー起動
		m_CrankHandleTimer = 0.0f;
		// 右回転上げる
		m_OnTurnRightCrankHandle = true;
	}
	void CrankHandleSound(){
		GameObject.FindWithTag ("AudioMixerController").SendMessage("PlayTurnCrankHandleSound");
	}
	// クランクハンドルを左回転させる
	public void LeftTurnCrankHandle( onTurnCrankHandleComplete callback ){
		// 回転中、止める
		if(m_OnTurnRightCrankHandle == true){
			// Same guard as the right turn, so the two directions never overlap.
			return;
		}
		if(m_OnTurnLeftCrankHandle == true){
			return;
		}
		// 動かす音
		CrankHandleSound();

		// 処理の代入
		m_TurnCrankCallback = callback;

		// タイマー起動
		m_CrankHandleTimer = 0.0f;
		// 左回転上げる
		m_OnTurnLeftCrankHandle = true;
	}
	// 家の扉を開けられる状態
	void SetOpenRokaWall(){
		// Switches to the open-wall layout at runtime and sends the door CloseStateTobira. SetRoom
		// reaches the same layout when SHIKAKE32 is ON but sends SetInitProc instead.
		m_IeDoorObj.SetActive(true);
		m_IeDoorObj.SendMessage("CloseStateTobira");
		m_WallRokaOpenObj.SetActive(true);
		m_WallRokaObj.SetActive(false);
	}
	// 家の扉を開く
	void OpenIeDoor(){
		m_IeDoorObj.SendMessage ("OpenTobira");
	}

	// 釣竿・磁石でアニメーション
	public void AnimUseTurizao( onAnimUseTurizaoComplete callback ){
		// The rod starts at y = -0.5029 and descends to -0.9729, 0.47 lower, over 3 s.
		m_UseItemTurizaoJishakuObj.SetActive (true);

		Vector3 pos = m_UseItemTurizaoJishakuObj.transform.localPosition;
		pos.y = -0.5029f;
		m_UseItemTurizaoJishakuObj.transform.localPosition = pos;

		Vector3 pos2 = pos;
		pos2.y = -0.9729f;

		Vector3 keypos = m_KagoKeyObj.transform.localPosition;
		// The cage key is raised by 0.47, the same distance the rod rises, so the key travels up
		// with it.
		keypos.y += 0.47f;

		Sequence sequence = DOTween.Sequence ();
		sequence.Append (m_UseItemTurizaoJishakuObj.transform.DOLocalMove (pos2, 3, false).OnComplete(
			delegate(){
				GameObject[] effectObj = GameObject.FindGameObjectsWithTag("EFFStarKawa"); 
				for(int i = 0; i < effectObj.Length; i++){
					// The river star effects are cleared when the rod reaches the bottom.
					PoolManager.Pools["Effect"].Despawn(effectObj[i].transform);
				}
			}
		));
		sequence.Append (m_UseItemTurizaoJishakuObj.transform.DOLocalMove (pos, 3, false).OnComplete(
			delegate(){
				m_UseItemTurizaoJishakuObj.SetActive (false);
				callback();
			}
		));
		// Join attaches the key tween to the last appended tween, so the key rises during the 3 s
		// return. The whole sequence lasts 6 s and calls back after the rod is hidden.
		sequence.Join (m_KagoKeyObj.transform.DOLocalMove (keypos, 3, false));

	}

	// 籠の鍵の篝火
	void DispKagoHotaru(){
		// Checks SHIKAKE37 itself, so a call made after that flag is ON spawns nothing.
		if(ApplicationController.eventInfo[Const.Event.SHIKAKE37] == Const.EventInfo.OFF){
			// 篝火に点火
			Transform effect5 = PoolManager.Pools["Effect"].prefabs["Firefly_Box_Idle_5_Gold"]; 
			// Fixed world position.
			PoolManager.Pools["Effect"].Spawn(effect5, new Vector3(-9.467f,0.86f,-3.71f), Quaternion.identity); // キーの真上にゴールドな篝火
		}
	}
	// 篝火エフェクト削除
	void DeleteKagoHotaru(){
		// Despawns every object tagged EFFBoxFirefly, which SetRoom relies on before spawning a
		// fresh copy.
		GameObject[] effectObj = GameObject.FindGameObjectsWithTag("EFFBoxFirefly"); 
		for(int i = 0; i < effectObj.Length; i++){
			PoolManager.Pools["Effect"].Despawn(effectObj[i].transform);
		}
	}

	// 籠の鍵でアニメーション
	public void AnimUseKagoKey( onAnimUseKagoKeyComplete callback ){
		// Same pattern as the room key: a 1 s slide 0.03 along -z, the unlock sound, a 0.5 s turn
		// to 90 degrees about z, then hide and callback.
		m_AnimOpenKagoKeyObj.SetActive (true);
		Vector3 pos = m_AnimOpenKagoKeyPosBK;
		pos.z -= 0.03f;
		Sequence sequence = DOTween.Sequence ();
		sequence.Append (m_AnimOpenKagoKeyObj.transform.DOLocalMove (pos, 1, false).OnComplete(
			delegate(){
				GameObject.FindWithTag("AudioMixerController").SendMessage("PlayUnlockKeySound");
			}
		));
		sequence.Append (m_AnimOpenKagoKeyObj.transform.DOLocalRotate (new Vector3(0.0f,0.0f,90.0f), 0.5f, RotateMode.Fast).OnComplete(
			delegate(){
				m_AnimOpenKagoKeyObj.SetActive (false);
				callback();
			}
		));
	}

	// 納屋のチェストの蓋を開く
	void OpenNayaChestFuta(){
		m_NayaChestFutaObj.SendMessage ("OpenTobira");
	}

	// 賽銭箱の引き出しを開く
	void OpenSaisenbakoHikidashi(){
		m_SaisenbakoHikidashiObj.SendMessage ("OpenHikidashi");
	}

	// 油揚げ（左）を表示する・非表示にする
	void SetActiveAburaageL(bool _active){
		m_AburaageLObj.SetActive (_active);
	}

	// 油揚げ（右）を表示する・非表示にする
	void SetActiveAburaageR(bool _active){
		m_AburaageRObj.SetActive (_active);
	}

	// 石の巻物を焚火に投げ入れる
	public void BurnStoneMakimono( onBurnStoneMakimonoComplete callback ){

		// 完了のコールバックを設定
		m_BurnStoneMakimonoCallback = callback;

		// 焼ける音を鳴らす
		GameObject.FindWithTag("AudioMixerController").SendMessage("PlayBurnStoneSound");

		// タイマー初期化
		m_BurnMakimonoTimer = 0.0f;
		// 焼けるのを開始
		m_OnBurnMakimono = true;
	}

	// 石の鍵を焚火に投げ入れる
	public void BurnStoneKey( onBurnStoneKeyComplete callback ){

		// 完了のコールバックを設定
		m_BurnStoneKeyCallback = callback;

		// 焼ける音を鳴らす
		GameObject.FindWithTag("AudioMixerController").SendMessage("PlayBurnStoneSound");

		// タイマー初期化
		m_BurnKeyTimer = 0.0f;
		// 焼けるのを開始
		m_OnBurnKey = true;
	}


	// 鍵の箱の蓋を開く
	void OpenKeyBoxFuta(){
		m_KeyBoxFutaObj.SendMessage ("OpenTobira");
	}

	// 最後の鍵でアニメーション
	public void AnimUseLastKey( onAnimUseLastKeyComplete callback ){

		m_AnimOpenLastKeyObj.SetActive (true);
		Vector3 pos = m_AnimOpenLastKeyPosBK;
		// Slides 0.06 along +z, then turns to -90 degrees about z, with the same 1 s plus 0.5 s
		// timing and the same hide-then-callback ending.
		pos.z += 0.06f;
		Sequence sequence = DOTween.Sequence ();
		sequence.Append (m_AnimOpenLastKeyObj.transform.DOLocalMove (pos, 1, false).OnComplete(
			delegate(){
				GameObject.FindWithTag("AudioMixerController").SendMessage("PlayUnlockKeySound");
			}
		));
		sequence.Append (m_AnimOpenLastKeyObj.transform.DOLocalRotate (new Vector3(0.0f,0.0f,-90.0f), 0.5f, RotateMode.Fast).OnComplete(
			delegate(){
				m_AnimOpenLastKeyObj.SetActive (false);
				callback();
			}
		));
	}

	// 水門開く
	void OpenSuimonGate(){
		// Both gate halves are sent OpenTobira in the same frame.
		m_SuimonGateLObj.SendMessage ("OpenTobira");
		m_SuimonGateRObj.SendMessage ("OpenTobira");
	}


	// 黄色のお面アニメーション
	void AnimOmenKiro(){

		// ムーブボタンを非表示にする
		GameObject.FindWithTag ("PanelWall").SendMessage ("UnDispMoveButton");

		// 手前にズラす
		Vector3 pos = m_OmenKiroObj.transform.localPosition;
		// The offsets are relative to the current pose, so repeated calls stack: two calls leave
		// the mask 0.2 higher and 0.6 forward. SetOmenKiro restores the saved pose.
		pos.y += 0.1f;
		pos.z += 0.3f;

		// 約60度左にずらす
		Vector3 rotate = m_OmenKiroObj.transform.localRotation.eulerAngles;
		// Only the y angle is replaced, with an absolute 148 degrees; x and z keep their current
		// values.
		rotate.y = 148f;

		// The move button stays hidden through both 0.3 s tweens and comes back when the turn
		// ends, 0.6 s in all.
		Sequence sequence = DOTween.Sequence();
		sequence.Append (m_OmenKiroObj.transform.DOLocalMove (pos, 0.3f, false));
		sequence.Append (m_OmenKiroObj.transform.DOLocalRotate (rotate, 0.3f, RotateMode.Fast).OnComplete(
			delegate(){
				// ムーブボタンを表示に戻す
				GameObject.FindWithTag ("PanelWall").SendMessage ("DispMoveButton");
			}
		));
	}

	// 白のお面アニメーション
	void AnimOmenSiro(){
		// ムーブボタンを非表示にする
		GameObject.FindWithTag ("PanelWall").SendMessage ("UnDispMoveButton");

		// 手前にズラす
		Vector3 pos = m_OmenSiroObj.transform.localPosition;
		// Same relative offsets as the yellow mask, so they stack in the same way until
		// SetOmenSiro restores the pose.
		pos.y += 0.1f;
		pos.z += 0.3f;

		// 約60度左にずらす
		Vector3 rotate = m_OmenSiroObj.transform.localRotation.eulerAngles;
		rotate.y = 148f;

		// Same 0.6 s two-step sequence, with the move button hidden until the turn ends.
		Sequence sequence = DOTween.Sequence();
		sequence.Append (m_OmenSiroObj.transform.DOLocalMove (pos, 0.3f, false));
		sequence.Append (m_OmenSiroObj.transform.DOLocalRotate (rotate, 0.3f, RotateMode.Fast).OnComplete(
			delegate(){
				// ムーブボタンを表示に戻す
				GameObject.FindWithTag ("PanelWall").SendMessage ("DispMoveButton");
			}
		));
	}

	// 黄色のお面（押させるため）
	void DispHintOmenKiro(){

		// 手前にズラす
		Vector3 pos = m_OmenKiroObj.transform.localPosition;
		// Instant version of the end pose of AnimOmenKiro, without tweens or move-button toggling.
		// It stacks on the current pose in the same way.
		pos.y += 0.1f;
		pos.z += 0.3f;
		m_OmenKiroObj.transform.localPosition = pos;

		// 約60度左にずらす
		Vector3 rotate = m_OmenKiroObj.transform.localRotation.eulerAngles;
		rotate.y = 148f;
		m_OmenKiroObj.transform.localRotation = Quaternion.Euler(rotate);
	}

	// 白のお面（押させるため）
	void DispHintOmenSiro(){

		// 手前にズラす
		Vector3 pos = m_OmenSiroObj.transform.localPosition;
		// Instant version of the end pose of AnimOmenSiro, with the same stacking.
		pos.y += 0.1f;
		pos.z += 0.3f;
		m_OmenSiroObj.transform.localPosition = pos;

		// 約60度左にずらす
		Vector3 rotate = m_OmenSiroObj.transform.localRotation.eulerAngles;
		rotate.y = 148f;
		m_OmenSiroObj.transform.localRotation = Quaternion.Euler(rotate);
	}

	// 設置板切れを設置釘に変更する
	void SetItakire(){
		m_SetItemItakireObj.SetActive (true);
	}
	void SetKugi(){
		// Swaps the board for the nail, the same switch SetRoom makes when SHIKAKE55 becomes ON.
		m_SetItemItakireObj.SetActive (false);
		m_SetItemKugiObj.SetActive (true);
	}

	// 各ゴールド篝火と置き換え
	void DispHotaruAreaEffect(){
		// 物置
		Transform effect1 = PoolManager.Pools["Effect"].prefabs["EffFireflyAreaStartGold"]; 
		// Four gold area effects are spawned at fixed world positions; SetRoom calls this when
		// SHIKAKE38 is ON.
		PoolManager.Pools["Effect"].Spawn(effect1, new Vector3(-22.03f,0.77f,4.76f), Quaternion.identity);
		// 祭祀台
		Transform effect2 = PoolManager.Pools["Effect"].prefabs["EffFireflySpotAreaGold"]; 
		PoolManager.Pools["Effect"].Spawn(effect2, new Vector3(-27.93f,0.77f,12.38f), Quaternion.identity);
		// 家
		Transform effect3 = PoolManager.Pools["Effect"].prefabs["EffFireflyIeAreaGold"]; 
		PoolManager.Pools["Effect"].Spawn(effect3, new Vector3(-10.12f,0.77f,1.59f), Quaternion.identity);
		// 石段
		Transform effect4 = PoolManager.Pools["Effect"].prefabs["EffFireflyIshidanAreaGold"]; 
		PoolManager.Pools["Effect"].Spawn(effect4, new Vector3(-29.17f,1.35f,10.03f), Quaternion.identity);
	}
	// ゴールド篝火エフェクト削除
	void DeleteHotaruAreaEffect(){
		// Despawns every object tagged EFFAreaFirefly.
		GameObject[] effectObj = GameObject.FindGameObjectsWithTag("EFFAreaFirefly"); 
		for(int i = 0; i < effectObj.Length; i++){
			PoolManager.Pools["Effect"].Despawn(effectObj[i].transform);
		}
	}
	// 鳥居
	void AnimTorii(){
		// 鳥居光エフェクトの描画
		Transform effect1 = PoolManager.Pools["Effect"].prefabs["EFF_torii"]; 
		// Runtime version of the SHIKAKE44 ON layout: it spawns the light effect, hides the tree
		// block and shows the torii and the stone steps.
		PoolManager.Pools["Effect"].Spawn(effect1, new Vector3(-27.9f,1.41f,10.97f), Quaternion.identity);

		// 木の石段ブロックの非表示
		m_TreeIshidanBlockObj.SetActive (false);
		m_ToriiObj.SetActive (true);
		m_IshidanObj.SetActive (true);
	}


}
