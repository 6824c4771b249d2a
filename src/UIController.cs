/*
 * Switches the persistent UI between title, gameplay and clear states and opens popup boards. Its
 * methods are private and are reached by name, as ZoomItemBoard does with SendMessage. State
 * changes flip the title, game and clear roots, move Camera.main, and despawn or spawn effects in
 * the PoolManager "Effect" pool. Other controllers are found by tag and told what to do by
 * message, so each tagged object must exist when a method runs. Board methods instantiate a prefab
 * under one of two canvas parents and centre it there. Debug methods hide title buttons and debug
 * objects for five seconds through coroutines.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using System.Collections.Generic;
using AutoLocalization;
using DG.Tweening;

public class UIController : MonoBehaviour
{
	/// <summary>
	/// Roots for the title, gameplay and clear states: DispTitle, DispGamePlay and DispGameClear
	/// each activate one of the first three and deactivate the other two. m_LockImageObj is shown
	/// or hidden through DispLockImage and UnlockLockImage.
	/// </summary>
	[Header("オブジェクト取得")]
	public	GameObject				m_TitleUIObj;
	public	GameObject				m_GameObj;
	public 	GameObject				m_ClearObj;
	public	GameObject				m_GameButtonGroupObj;
	public 	GameObject				m_PanelWallCanvasObj;
	public	GameObject				m_LockImageObj;

	/// <summary>
	/// canvasParent receives the menu, help, language, sound, ad, confirmation, hint, answer and
	/// error boards; itemCanvasParent receives the zoom item, memo and book boards.
	/// </summary>
	[Header("Canvas取得")]
	public	RectTransform			canvasParent;
	public	RectTransform			itemCanvasParent;

	/// <summary>
	/// Each prefab is instantiated by its matching Disp...Board method and held only in a local, so
	/// later lookups of an open board go through tags such as HintBoard and AnswerBoard.
	/// </summary>
	[Header("Prefab取得")]
	public	GameObject				m_MenuBoardPrefab;
	public	GameObject				m_HowToPlayBoardPrefab;
	public	GameObject				m_LanguageBoardPrefab;
	public 	GameObject				m_SoundBoardPrefab;
	public	GameObject				m_ZoomItemBoardPrefab;
	public	GameObject				m_ZoomMemoBoardPrefab;
	public 	GameObject				m_ZoomBookBoardPrefab;
	public	GameObject				m_WatchAdsBoardPrefab;
	public 	GameObject				m_WatchAdsAnswerBoardPrefab;
	public	GameObject				m_NewGameKakuninBoardPrefab;
	public	GameObject				m_HintBoardPrefab;
	public	GameObject				m_AnswerBoardPrefab;
	public	GameObject				m_ErrorAdsBoardPrefab;
	
	//==========================================
	// オブジェクト位置調整関連

	[Header("オブジェクト位置")]
	public	GameObject				m_TitleObj;
	/// <summary>
	/// Within this class, these position fields and m_TitleObj above are moved only by InitUI,
	/// which overrides their scene positions for 3:4 and 9:19.5 screens.
	/// </summary>
	public	GameObject				m_ARTitleObj;
	public	GameObject				m_TitleButtonObj;
	public	GameObject				m_TitleMenuButtonObj;
	public	GameObject				m_MyAdsBannerButtonObj;
	public	GameObject				m_TitleBrarodexBannerButtonObj;

	public	GameObject				m_MenuObj;
	public	GameObject				m_MoveButtonObj;
	public	GameObject				m_ItemObj;

	public	GameObject				m_ClearMyAdsBannerButtonObj;
	public	GameObject				m_ClearButtonObj;
	public	GameObject				m_BrarodexBannerButtonObj;

	public	GameObject				m_MenuButtonObj;
	public	GameObject				m_MusicButtonObj;
	public	GameObject				m_HintButtonObj;

	private	GameObject				m_DebugObj;

	//===============================================
	void Awake()
	{
		// Keeps this object alive across scene loads, including the one started through
		// DispGameScene; Unity applies this only to root GameObjects.
		DontDestroyOnLoad(gameObject);
	}

	//===============================================
	void InitUI()
	{
		// 横3:4のスクリーンサイズ
		if(ApplicationController.onAspect34) 
		{
			// タイトルオブジェクト位置
			m_TitleObj.transform.localPosition = new Vector3(174.0f, 200.0f, 0.0f);
			// On 3:4 screens the title moves right of centre and its Image child is resized. Find
			// returns null if that child is missing, and GetComponent would then throw. Because
			// this is an if/else-if, the 3:4 layout wins when both aspect flags are set, and any
			// other aspect keeps the scene layout.
			RectTransform titleImgRectTrans = m_TitleObj.transform.Find("Image")
													.GetComponent<RectTransform>();
			titleImgRectTrans.sizeDelta = new Vector2(450.0f, 450.0f);

			// The AR title image gets 500×500, larger than the 450×450 title image.
			m_ARTitleObj.transform.localPosition = new Vector3(163.0f, 125.0f, 0.0f);
			RectTransform AR_titleImgRectTrans = m_ARTitleObj.transform.Find("Image")
													.GetComponent<RectTransform>();
			AR_titleImgRectTrans.sizeDelta = new Vector2(500.0f, 500.0f);

			// Menu/Music/Hintボタン位置
			m_MenuButtonObj.transform.localPosition = new Vector3(-310.0f, 0.0f, 0.0f);
			// Menu and music buttons sit 100 units apart on the left; the hint button mirrors the
			// menu button at +310.
			m_MusicButtonObj.transform.localPosition = new Vector3(-210.0f, 0.0f, 0.0f);
			m_HintButtonObj.transform.localPosition = new Vector3(310.0f, 0.0f, 0.0f);
		}
		// 横9:19.5のスクリーンサイズ
		else if(ApplicationController.onAspect919)
		{
			// タイトルオブジェクト位置
			m_TitleObj.transform.localPosition = new Vector3(22.0f, 250.0f, 0.0f);
			// The 9:19.5 branch only moves objects and leaves image sizes as laid out. It spreads
			// the title elements vertically, from y 470 down to -500.
			m_ARTitleObj.transform.localPosition = new Vector3(7.0f, 185.0f, 0.0f);
			m_TitleButtonObj.transform.localPosition = new Vector3(0.0f, -250.0f, 0.0f);
			m_TitleMenuButtonObj.transform.localPosition = new Vector3(0.0f, -350.0f, 0.0f);
			m_MyAdsBannerButtonObj.transform.localPosition = new Vector3(0.0f, 470.0f, 0.0f);
			m_TitleBrarodexBannerButtonObj.transform.localPosition = new Vector3(0.0f, -500.0f, 0.0f);

			// Menuオブジェクト位置
			m_MenuObj.transform.localPosition = new Vector3(0.0f, 468.0f, 0.0f);
			// The lock image shares the menu's position (0, 468), so it appears in the menu's
			// place.
			m_LockImageObj.transform.localPosition = new Vector3(0.0f, 468.0f, 0.0f);
			m_MoveButtonObj.transform.localPosition = new Vector3(0.0f, -320.0f, 0.0f);
			m_ItemObj.transform.localPosition = new Vector3(0.0f, -428.0f, 0.0f);

			// ClearUIオブジェクト位置
			m_ClearMyAdsBannerButtonObj.transform.localPosition = new Vector3(0.0f, 470.0f, 0.0f);
			m_ClearButtonObj.transform.localPosition = new Vector3(0.0f, -340.0f, 0.0f);
			m_BrarodexBannerButtonObj.transform.localPosition = new Vector3(0.0f, -500.0f, 0.0f);
		}
	}

	//===============================================
	void DispTitle()
	{
		// Frees assets no longer referenced before the title is rebuilt; the unload runs
		// asynchronously, so this call returns before it finishes.
		Resources.UnloadUnusedAssets();

		// Clears the room's candle, rain and firefly effects and the rain sound first, so none of
		// them carries over onto the title.
		SetTitle();

		// FindWithTag returns null when no active object has the tag, and the chained SendMessage
		// would then throw; the same holds for every tag lookup in this class.
		GameObject.FindWithTag("PanelWall").SendMessage("ClearScreen");
		
		// カメラ位置を戻して、アイテムのカメラを終了する
		GameObject mainCameraObj = Camera.main.gameObject;
		// Puts the camera at (0, 0, 15) rotated 90° about X. Its forward axis (0,0,1) turns to
		// (0,-1,0), so it looks straight down.
		mainCameraObj.transform.localPosition = new Vector3(0.0f, 0.0f, 15.0f);
		mainCameraObj.transform.localRotation = Quaternion.Euler(new Vector3(90.0f, 0.0f, 0.0f));
		// Tall 9:19.5 screens get the wider 99.7° view and every other aspect gets 90°;
		// DispGameClear applies the same rule.
		if(ApplicationController.onAspect919)
		{
			mainCameraObj.GetComponent<Camera>().fieldOfView = 99.7f;
		}
		else
		{
			mainCameraObj.GetComponent<Camera>().fieldOfView = 90.0f;
		}

		// ゲームを進めた際、タイトルを非表示にして戻った時用
		ApplicationController.nowScreenNo = 0;

		// Exactly one of the three state roots is left active, and the item camera is switched off
		// by message.
		m_TitleUIObj.SetActive(true);
		m_GameObj.SetActive(false);
		m_ClearObj.SetActive(false);
		GameObject.FindWithTag("ItemController").SendMessage("SetActiveItemCamera", false);

		GameObject[]	musicObj;
		// Every active GameController-tagged object is told to stop its music, not only the first
		// one that FindWithTag would return.
		musicObj = GameObject.FindGameObjectsWithTag("GameController");
		for(int i=0; i<musicObj.Length; ++i)
		{
			musicObj[i].SendMessage("StopMusic");
		}

		// エフェクト関連の処理
		GameObject[]	effect_titleObj;
		// Despawns active EFFtitle-tagged instances before spawning again, so title effects
		// carrying that tag do not pile up over repeated calls.
		effect_titleObj = GameObject.FindGameObjectsWithTag("EFFtitle");
		for(int i=0; i<effect_titleObj.Length; ++i)
		{
			PathologicalGames.PoolManager.Pools["Effect"].Despawn(effect_titleObj[i].transform);
		}

		// Spawns fresh firefly and shooting-star effects at fixed world positions near the title
		// camera, both unrotated.
		var effectTitle = PathologicalGames.PoolManager.Pools["Effect"].prefabs["EFF_title_Firefly"];
		PathologicalGames.PoolManager.Pools["Effect"].Spawn(effectTitle, new Vector3(0.0f, -1.0f, 14.1f), Quaternion.identity);

		var effShootingStar = PathologicalGames.PoolManager.Pools["Effect"].prefabs["Eff_ShootingStar"];
		PathologicalGames.PoolManager.Pools["Effect"].Spawn(effShootingStar, new Vector3(0.0f, -50.0f, 14.5f), Quaternion.identity);
	}

	//===============================================
	void SetTitle()
	{
		// Despawns room effects under four tags, one loop per tag, then silences the rain sound.
		// FindGameObjectsWithTag finds only active objects, so inactive instances are left as they
		// are.
		GameObject[]	effect_HeyaCandleObj;
		effect_HeyaCandleObj = GameObject.FindGameObjectsWithTag("HeyaCandle");
		for(int i=0; i<effect_HeyaCandleObj.Length; ++i)
		{
			PathologicalGames.PoolManager.Pools["Effect"].Despawn(effect_HeyaCandleObj[i].transform);
		}

		GameObject[]	effect_ToroCandleObj;
		effect_ToroCandleObj = GameObject.FindGameObjectsWithTag("ToroCandle");
		for(int i=0; i<effect_ToroCandleObj.Length; ++i)
		{
			PathologicalGames.PoolManager.Pools["Effect"].Despawn(effect_ToroCandleObj[i].transform);
		}

		GameObject[]	effect_RainObj;
		effect_RainObj = GameObject.FindGameObjectsWithTag("EFFRainStorm");
		for(int i=0; i<effect_RainObj.Length; ++i)
		{
			PathologicalGames.PoolManager.Pools["Effect"].Despawn(effect_RainObj[i].transform);
		}

		GameObject[]	effect_FireflyObj;
		effect_FireflyObj = GameObject.FindGameObjectsWithTag("EFFAreaFirefly");
		for(int i=0; i<effect_FireflyObj.Length; ++i)
		{
			PathologicalGames.PoolManager.Pools["Effect"].Despawn(effect_FireflyObj[i].transform);
		}

		GameObject.FindWithTag("AudioMixerController").SendMessage("OffSoundRain");
	}

	//===============================================
	void DispGameScene()
	{
		// Hands scene loading to the application controller; this object survives the load because
		// of DontDestroyOnLoad in Awake.
		GameObject.FindWithTag("ApplicationController").SendMessage("LoadGameScene");
	}

	//===============================================
	void DispGamePlay()
	{
		// SendMessage runs its receiver at once. The room is therefore set up before the UI
		// switches, and items are initialised before GameStart is sent.
		GameObject.FindWithTag("RoomController").SendMessage("SetRoom");

		m_TitleUIObj.SetActive(false);
		m_GameObj.SetActive(true);
		m_ClearObj.SetActive(false);
		// The lock image starts hidden for each new play until DispLockImage shows it again.
		m_LockImageObj.SetActive(false);

		// エフェクト関連の処理
		GameObject[]	effect_titleObj;
		// Title effects are removed because the title is being left; unlike DispTitle, this method
		// leaves room effects alone.
		effect_titleObj = GameObject.FindGameObjectsWithTag("EFFtitle");
		for(int i=0; i<effect_titleObj.Length; ++i)
		{
			PathologicalGames.PoolManager.Pools["Effect"].Despawn(effect_titleObj[i].transform);
		}

		// アイテムの初期設定
		GameObject.FindWithTag("ItemController").SendMessage("InitItemProc");

		// ゲームの初期設定
		GameObject.FindWithTag("GameController").SendMessage("GameStart");
	}

	//===============================================
	void UnDispGamePlay()
	{
		// Hides only the game root; the title and clear roots keep their current state.
		m_GameObj.SetActive(false);
	}

	//===============================================
	void DispHintUI()
	{
		// Hides the game root and the PanelWall screen together. UnDispHintUI reverses both, so
		// the two methods work as a pair.
		m_GameObj.SetActive(false);
		GameObject.FindWithTag("PanelWall").SendMessage("UnDispScreen");
	}
	
	//===============================================
	void UnDispHintUI()
	{
		m_GameObj.SetActive(true);
		GameObject.FindWithTag("PanelWall").SendMessage("DispScreen");
	}

	//===============================================
	void DispGameClear()
	{
		// Switches to the clear state, hiding the title and game roots.
		m_TitleUIObj.SetActive(false);
		m_GameObj.SetActive(false);
		m_ClearObj.SetActive(true);

		// 横3:4のスクリーンサイズ
		if(ApplicationController.onAspect34)
		{
			// The congratulation image is 500×500 on 3:4 screens and 580×580 on 9:19.5 screens;
			// other aspects keep its prefab size. Find with a plain name searches only direct
			// children of the clear root.
			RectTransform congratsRectTrans = m_ClearObj.transform.Find("CongratsImage")
															.GetComponent<RectTransform>();
			congratsRectTrans.sizeDelta = new Vector2(500.0f, 500.0f);
		}
		// 横9:19.5のスクリーンサイズ
		else if(ApplicationController.onAspect919)
		{
			RectTransform congratsRectTrans = m_ClearObj.transform.Find("CongratsImage")
															.GetComponent<RectTransform>();
			congratsRectTrans.sizeDelta = new Vector2(580.0f, 580.0f);
		}

		// 終了画像を映すカメラに変更
		GameObject.FindWithTag("ItemController").SendMessage("SetActiveItemCamera", false);

		// Moves the main camera to a fixed viewpoint for the clear scene, pitched 5° about X and
		// turned 54° about Y.
		GameObject mainCameraObj = Camera.main.gameObject;
		mainCameraObj.transform.localPosition = new Vector3(-26.25f, 7.422f, -9.29f);
		mainCameraObj.transform.localRotation = Quaternion.Euler(new Vector3(5.0f, 54.0f, 0.0f));
		if(ApplicationController.onAspect919)
		{
			mainCameraObj.GetComponent<Camera>().fieldOfView = 99.7f;
		}
		else
		{
			mainCameraObj.GetComponent<Camera>().fieldOfView = 90.0f;
		}	

		// エフェクト関連の処理
		var effShootingStar = PathologicalGames.PoolManager.Pools["Effect"].prefabs["Eff_ShootingStar"];
		// Spawns a shooting star at a fixed point, rotated -80° about X and 90° about Y.
		PathologicalGames.PoolManager.Pools["Effect"].Spawn(effShootingStar, new Vector3(38.7f, 20.0f, 31.6f), Quaternion.Euler(new Vector3(-80.0f, 90.0f, 0.0f)));
	}

	//===============================================
	void DispMenuButton()
	{
		// Shows the game buttons and the PanelWall canvas. Zoom boards call UnDispMenuButton in
		// Start and this method when they close, so the menu stays hidden while a board is open.
		m_GameButtonGroupObj.SetActive(true);
		m_PanelWallCanvasObj.SetActive(true);
	}

	//===============================================
	void UnDispMenuButton()
	{
		m_GameButtonGroupObj.SetActive(false);
		m_PanelWallCanvasObj.SetActive(false);
	}

	//===============================================
	void DispLockImage(bool _onDisp)
	{
		// Shows or hides the lock image; LockKey is sent only when showing, and hiding sends
		// nothing.
		m_LockImageObj.SetActive(_onDisp);
		if(_onDisp)
		{
			m_LockImageObj.SendMessage("LockKey");
		}
	}

	//===============================================
	void UnlockLockImage()
	{
		// Activates the lock image first if it is hidden, so UnlockKey is sent to an active
		// object.
		if(!m_LockImageObj.activeSelf)
		{
			m_LockImageObj.SetActive(true);
		}
		m_LockImageObj.SendMessage("UnlockKey");
	}

	//===============================================
	void DispMenuBoard()
	{
		// Every board opens the same way: instantiate the prefab, parent it with
		// worldPositionStays false so its local layout is kept relative to the canvas, then zero
		// localPosition to centre it. A second call opens a second board; only the hint and answer
		// boards check for one already open.
		GameObject boardObj = Instantiate(m_MenuBoardPrefab);
		boardObj.transform.SetParent(canvasParent, false);
		boardObj.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
	}

	//===============================================
	void DispHowToPlayBoard()
	{
		GameObject boardObj = Instantiate(m_HowToPlayBoardPrefab);
		boardObj.transform.SetParent(canvasParent, false);
		boardObj.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
	}

	//===============================================
	void DispLanguageBoard()
	{
		GameObject boardObj = Instantiate(m_LanguageBoardPrefab);
		boardObj.transform.SetParent(canvasParent, false);
		boardObj.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
	}
	
	//===============================================
	void DispSoundBoard()
	{
		GameObject boardObj = Instantiate(m_SoundBoardPrefab);
		boardObj.transform.SetParent(canvasParent, false);
		boardObj.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
	}

	//===============================================
	void DispZoomItemBoard(ZoomItemInfo _info)
	{
		// Marks the item as zoomed and saves before the board opens. Example: opening item 4 sets
		// itemInfo[4] to ZOOM_ITEM, and when that board closes or is destroyed, KaijoZoomItem sets
		// it back to GET_ITEM.
		ApplicationController.itemInfo[_info.itemNo] = Const.ItemInfo.ZOOM_ITEM;
		ApplicationController.SaveItemInfoProc();

		// 前に表示していた場合は表示を消す
		GameObject delObj = GameObject.FindWithTag("ZoomItemBoard");
		if(delObj != null)
		{
			Destroy(delObj);
		}

		GameObject boardObj = Instantiate(m_ZoomItemBoardPrefab);
		// Item boards go under itemCanvasParent, not the general canvas.
		boardObj.transform.SetParent(itemCanvasParent, false);
		boardObj.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);

		// SendMessage delivers the item through DispItem at once, before the new board's Start
		// runs; Start then hides the menu buttons.
		boardObj.SendMessage("DispItem", _info);
	}

	//===============================================
	void DispZoomMemoBoard()
	{
		// 前に表示していた場合は表示を消す
		GameObject delObj = GameObject.FindWithTag("ZoomItemBoard");
		if(delObj != null)
		{
			Destroy(delObj);
		}
		GameObject boardObj = Instantiate(m_ZoomMemoBoardPrefab);
		boardObj.transform.SetParent(itemCanvasParent, false);
		boardObj.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
	}

	//===============================================
	void DispZoomBookBoard()
	{
		// Unlike the item and memo boards, this method removes no earlier board before opening.
		GameObject boardObj = Instantiate(m_ZoomBookBoardPrefab);
		boardObj.transform.SetParent(itemCanvasParent, false);
		boardObj.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
	}

	//===============================================
	void DispWatchAdsBoard()
	{
		GameObject boardObj = Instantiate(m_WatchAdsBoardPrefab);
		boardObj.transform.SetParent(canvasParent, false);
		boardObj.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
	}

	//===============================================
	void DispWatchAdsAnswerBoard()
	{
		GameObject boardObj = Instantiate(m_WatchAdsAnswerBoardPrefab);
		boardObj.transform.SetParent(canvasParent, false);
		boardObj.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
	}

	//===============================================
	void DispNewGameKakuninBoard()
	{
		GameObject boardObj = Instantiate(m_NewGameKakuninBoardPrefab);
		boardObj.transform.SetParent(canvasParent, false);
		boardObj.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
	}
	
	//===============================================
	void DispHintBoard()
	{
		// 2重表示させない為
		GameObject boardObj = GameObject.FindWithTag("HintBoard");
		// If any HintBoard-tagged object already exists, this call does nothing.
		if(boardObj != null)
		{
			return;
		}

		GameObject hintBoardObj = Instantiate(m_HintBoardPrefab);
		hintBoardObj.transform.SetParent(canvasParent, false);
		hintBoardObj.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
	}

	//===============================================
	void DispAnswerBoard()
	{
		// 2重表示防止
		GameObject answerBoardObj = GameObject.FindWithTag("AnswerBoard");
		// A second answer request while an answer board is shown is ignored before anything else
		// happens.
		if(answerBoardObj != null)
		{
			return;
		}

		GameObject boardObj = Instantiate(m_AnswerBoardPrefab);
		boardObj.transform.SetParent(canvasParent, false);
		boardObj.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);

		// ヒントボードを削除
		GameObject delObj = GameObject.FindWithTag("HintBoard");
		// The answer replaces the hint. After the answer board is placed, an open hint board is
		// asked to run its CloseProc instead of being destroyed here.
		if(delObj != null)
		{
			delObj.SendMessage("CloseProc");
		}
	}

	//===============================================
	void DispErrorAdsBoard()
	{
		GameObject boardObj = Instantiate(m_ErrorAdsBoardPrefab);
		boardObj.transform.SetParent(canvasParent, false);
		boardObj.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
	}

	/*
	◆デバッグ用
	*/
	//===============================================
	void DispDebugTitle()
	{
		// Differs from DispDebugShare only by this extra unload; DispTitle, reached through
		// SetDebugTitle, unloads again.
		Resources.UnloadUnusedAssets();

		SetDebugTitle();
	}

	//===============================================
	void SetDebugTitle()
	{
		// Builds the normal title first, then hides the debug objects and four title buttons until
		// DispDelayTitleUI shows them again. Each Find name must be a direct child of the title
		// root.
		DispTitle();
		GameObject.FindWithTag("ApplicationController").SendMessage("SetActiveDebugObj", false);

		m_TitleUIObj.SetActive(true);
		m_TitleUIObj.transform.Find("TitleButtonObj").gameObject.SetActive(false);
		m_TitleUIObj.transform.Find("TitleMenuButtonObj").gameObject.SetActive(false);
		m_TitleUIObj.transform.Find("MyAdsBannerButton").gameObject.SetActive(false);
		m_TitleUIObj.transform.Find("BrarodexBannerButton").gameObject.SetActive(false);

		// Coroutines stop when their object is deactivated or destroyed, and WaitForSeconds counts
		// scaled time. In either case the hidden items stay hidden until something else shows
		// them.
		StartCoroutine(DispDelayTitleUI());
	}
	//===============================================
    IEnumerator DispDelayTitleUI()
    { 
        yield return new WaitForSeconds(5.0f);

		m_TitleUIObj.transform.Find("TitleButtonObj").gameObject.SetActive(true);
		m_TitleUIObj.transform.Find("TitleMenuButtonObj").gameObject.SetActive(true);
		m_TitleUIObj.transform.Find("MyAdsBannerButton").gameObject.SetActive(true);
		m_TitleUIObj.transform.Find("BrarodexBannerButton").gameObject.SetActive(true);
		GameObject.FindWithTag("ApplicationController").SendMessage("SetActiveDebugObj", true);
    }

	//===============================================
	void DispDebugShare()
	{
		// Runs the same debug title sequence as DispDebugTitle, without its first
		// UnloadUnusedAssets.
		SetDebugTitle();
	}

	//===============================================
	void DispDebugScreenShot()
	{
		// Hides the debug objects for five seconds. Each call starts its own coroutine, so with
		// overlapping calls the first coroutine to finish shows them again.
		GameObject.FindWithTag("ApplicationController").SendMessage("SetActiveDebugObj", false);
		StartCoroutine(DispDelayUI());
	}
    //===============================================
    IEnumerator DispDelayUI()
    { 
        yield return new WaitForSeconds(5.0f);
		
		GameObject.FindWithTag("ApplicationController").SendMessage("SetActiveDebugObj", true);
    }
}
