/*
 * Acts as the persistent root of the game: on startup it checks the aspect ratio, resets puzzle
 * state, loads settings and progress from PlayerPrefs and applies the language. It then drives the
 * UI, audio and ad objects by tag through SendMessage. Progress lives in public static arrays that
 * other scripts read and write directly; SaveEventInfoProc and SaveItemInfoProc flatten them into
 * digit strings that DataLoadProc parses back. The "main" scene is preloaded additively with
 * activation held back, and LoadGameScene later releases it behind a fade to black before gameplay
 * is shown. Debug builds also show an FPS and screen-number overlay.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections;
using DG.Tweening;

public class ApplicationController : MonoBehaviour
{
	//-------------------------------------------------
	// Data save
	//-------------------------------------------------

	public static bool m_OnDispButtonArea = false;
	/// <summary>
	/// One entry per event, saved as a string with one character per entry, so each value must stay
	/// a single digit to survive a save and reload.
	/// </summary>
	public static int[] eventInfo = new int[70];
	/// <summary>
	/// Saved the same way as eventInfo, one digit per entry, under the ItemInfo key;
	/// AutoDispItemImage compares entries against NO_ITEM.
	/// </summary>
	public static int[] itemInfo = new int[30];
	/// <summary>
	/// Six slots loaded from keys Item1 to Item6; a slot whose key is missing holds 99 after
	/// DataLoadProc or DeleteDataProc.
	/// </summary>
	public static int[] itemTBL = new int[6];
	public static int nowScreenNo;
	public static int beforeScreenNo;

	/// <summary>
	/// The puzzle arrays below are reset by NoSaveGameDataInit, whose loops follow each array's
	/// Length, so changing a size here needs no change there.
	/// </summary>
	public static bool[] shikake2Pass = new bool[4];
	public static int[] shikake3Pass = new int[3];
	public static int[] shikake4Pass = new int[3];
	public static int[] shikake13Pass = new int[3];
	public static int[] seizabanPass = new int[3];
	public static int[] shikake21Pass = new int[4];
	public static int[] shikake24Pass = new int[4];
	public static int[] shikake29Pass = new int[4];
	public static int[] shikake44Pass = new int[3];
	public static int[] shikake46Pass = new int[4];
	public static int[] shikake59Pass = new int[4];
	public static int[] shikake7Pass = new int[4];
	public static int[] shikake9Pass = new int[5];
	public static int[] shikake12Pass = new int[4];
	public static int[] shikake14Pass = new int[3];
	public static int[] shikake19Pass = new int[5];
	public static int[] shikake23Pass = new int[3];
	public static int[] shikake37Pass = new int[4];
	public static int[] shikake45Pass = new int[4];

	// version
	public int setVersionNo;
	/// <summary>
	/// After DataLoadProc, the higher of the stored version and setVersionNo; setVersionNo is the
	/// per-instance value set in the Inspector.
	/// </summary>
	public static int versionNo;
	// sound
	public static int soundOn;
	// language
	public static int language;

	// VOLUME
	public static float musicVolume;
	/// <summary>
	/// Both volumes run from 0 to 1 and default to 1 when unsaved; AudioMixerController maps them
	/// linearly onto -80 to 0 dB.
	/// </summary>
	public static float effectVolume;

	// SaveGameOn
	public static int saveGameOn;

	// Aspect
	public static bool onAspect34;
	/// <summary>
	/// Filled by SetAspect at the very start of Start, before any other setup step.
	/// </summary>
	public static bool onAspect919;


	// MoveLock
	public static bool onMoveLock;


	// SelectDrink
	public static int drinkType1;
	public static int drinkType2;
	public static int drinkTopping;

	// Hint
	public static int hintNo;

	/// <summary>
	/// Debug overlay root, active only when Debug.isDebugBuild; Update writes the FPS and
	/// nowScreenNo into the two texts.
	/// </summary>
	public GameObject m_DebugObj;
	public Text m_DebugFPSText;
	public Text m_DebugScreenText;
	private int m_FrameCount;  //FPS計測用のフレームカウンタ
	/// <summary>FPS計測用の前回の時刻</summary>
	private float m_PrevTime = 0f;


	/// <summary>
	/// Pending additive load of the main scene; StartCoroutine runs LoadScene up to its first yield
	/// straight away, so this is set before Start returns and LoadGameScene can read it.
	/// </summary>
	AsyncOperation async;
	/// <summary>
	/// Overlay tweened between transparent and opaque black around the scene switch; while
	/// raycastTarget is true it absorbs taps.
	/// </summary>
	public Image m_FadeImage;



	//-------------------------------------------------
	// 起動時処理
	//-------------------------------------------------
	private void Awake()
	{
		// Keeps this object through scene loads.
		DontDestroyOnLoad(gameObject);

		// Starts transparent with raycasts off, so the overlay neither hides nor blocks the title
		// screen.
		m_FadeImage.color = new Color(0f/255f, 0f/255f, 0f/255f, 0f/255f);
		m_FadeImage.raycastTarget = false;
	}

	//-------------------------------------------------
	// 画面表示時処理
	//-------------------------------------------------
	private void Start()
	{
		// Only the first touch is reported to Input. The calls below run in a fixed order: puzzle
		// arrays are reset before DataLoadProc, LocalizeProc needs the language that DataLoadProc
		// sets, and the audio messages need the loaded soundOn and volumes.
		Input.multiTouchEnabled = false;


		//-------------------------------------------------
		// Systemデータ読み込み
		//-------------------------------------------------
		// アスペクト比チェック
		SetAspect();

		// 初回起動時データ
		NoSaveGameDataInit();

		// 永続データ読み込み処理
		DataLoadProc();

		//-------------------------------------------------
		// 表示言語設定
		//-------------------------------------------------
		LocalizeProc();

		//-------------------------------------------------
		// UIの初期化
		//-------------------------------------------------
		GameObject.FindWithTag("UIController").SendMessage("InitUI");

		// タイトル表示
		GameObject.FindWithTag("UIController").SendMessage("DispTitle");

		//-------------------------------------------------
		// 音量関連設定
		//-------------------------------------------------
		if(soundOn == Const.Sound.SOUND_ON)
		{
			// FindWithTag returns null when no object carries the tag, so each tagged controller
			// must already exist or these calls throw.
			GameObject.FindWithTag("AudioMixerController").SendMessage("UnmuteSoundVolume");
		}
		else
		{
			GameObject.FindWithTag("AudioMixerController").SendMessage("MuteSoundVolume");
		}

		// Sends the saved 0 to 1 volumes; the receiver converts them to decibels.
		GameObject.FindWithTag("AudioMixerController").SendMessage("SetMusicVolumeValue", musicVolume);
		GameObject.FindWithTag("AudioMixerController").SendMessage("SetEffectVolumeValue", effectVolume);


		//-------------------------------------------------
		// アド準備処理
		//-------------------------------------------------
		GameObject.FindWithTag("AdController").SendMessage("InitAdProc");

		//-------------------------------------------------
		// デバッグボタンの表示関連処理
		//-------------------------------------------------
		m_DebugObj.SetActive(Debug.isDebugBuild);
		// The debug button flag starts false on each launch; DispButtonArea toggles it.
		m_OnDispButtonArea = false;


		// Begins preloading the main scene while the title is shown.
		StartCoroutine(LoadScene());
	}
	
	/// <summary>
	/// Starts the additive load with activation held back; Unity then stops near 90% progress and
	/// keeps isDone false until allowSceneActivation is true. The single yield only ends the
	/// coroutine and does not wait for loading.
	/// </summary>
	private IEnumerator LoadScene()
	{
		async = SceneManager.LoadSceneAsync("main", LoadSceneMode.Additive);
		async.allowSceneActivation = false;
		yield return null;
	}

	//-------------------------------------------------
	// ゲーム開始処理
	//-------------------------------------------------
	private void LoadGameScene()
	{
		// isDone turns true only after activation, so once WaitLoadScene has run, later calls show
		// gameplay at once with no fade.
		if(async.isDone == true)
		{
			GameObject.FindWithTag("UIController").SendMessage("DispGamePlay");
		}
		else
		{
			m_FadeImage.color = new Color(0f/255f, 0f/255f, 0f/255f, 0f/255f);
			// Blocks taps for the whole fade and load, until WaitLoadScene clears it.
			m_FadeImage.raycastTarget = true;

			// Tweens alpha from 0 to 1 over 2 seconds.
			DOTween.To(()=> m_FadeImage.color, color => m_FadeImage.color = color, new Color(0f/255f, 0f/255f, 0f/255f, 255f/255f), 2.0f)
				.OnComplete
				(
				() =>
				{
					// Starts only once the overlay is fully opaque, so the scene activates out of
					// sight.
					StartCoroutine(WaitLoadScene());
				}
				);
		}
	}

	private IEnumerator WaitLoadScene()
	{
		// Releasing activation lets the held load finish; yielding the AsyncOperation resumes only
		// when it is done, so DispGamePlay runs with the main scene present.
		async.allowSceneActivation = true;
		yield return async;
		GameObject.FindWithTag("UIController").SendMessage("DispGamePlay");
		// Fades back to transparent over 1 second; raycasts are turned off only at the end, so
		// input stays blocked during the fade.
		DOTween.To(()=> m_FadeImage.color, color => m_FadeImage.color = color, new Color(0f/255f, 0f/255f, 0f/255f, 0f/255f), 1.0f)
			.OnComplete
			(
			() =>
			{
				m_FadeImage.raycastTarget = false;
			}
			);
	}

	//-------------------------------------------------
	// 毎フレーム処理
	//-------------------------------------------------
	private void Update()
	{
		// FPS is frames counted over elapsed real time, refreshed after 0.5 s or more: 31 frames
		// in 0.52 s shows 59.62. m_PrevTime starts at 0, so the first reading spans the time since
		// startup.
		if (Debug.isDebugBuild)
		{
			//FPS計測
			m_FrameCount++;
			float time = Time.realtimeSinceStartup - m_PrevTime;
			if (time >= 0.5f)
			{
				m_DebugFPSText.text = (m_FrameCount / time).ToString("f2");
				m_FrameCount = 0;
				m_PrevTime = Time.realtimeSinceStartup;
			}
			m_DebugScreenText.text = nowScreenNo.ToString();
		}
	}








	//-------------------------------------------------
	// アスペクト比チェック
	//-------------------------------------------------
	private void SetAspect()
	{
		GetAspect getAspect = new GetAspect();

		// Both flags are written once per launch here.
		onAspect34 = getAspect.CheckAspect34();
		onAspect919 = getAspect.CheckAspect919();
	}

	//-------------------------------------------------
	// 初回起動時データ
	//-------------------------------------------------
	private void NoSaveGameDataInit()
	{
		// Resets puzzle state in memory only: index 1 of shikake2Pass starts true, and every other
		// entry of every array starts false or 0.
		shikake2Pass[0] = false;
		shikake2Pass[1] = true;
		shikake2Pass[2] = false;
		shikake2Pass[3] = false;

		for (int i=0;i<shikake3Pass.Length;i++)
		{
			shikake3Pass[i] = 0;
		}

		for (int i=0;i<shikake4Pass.Length;i++)
		{
			shikake4Pass[i] = 0;
		}

		for (int i=0;i<shikake13Pass.Length;i++)
		{
			shikake13Pass[i] = 0;
		}

		for (int i=0;i<seizabanPass.Length;i++)
		{
			seizabanPass[i] = 0;
		}

		for (int i=0;i<shikake21Pass.Length;i++)
		{
			shikake21Pass[i] = 0;
		}

		for (int i=0;i<shikake24Pass.Length;i++)
		{
			shikake24Pass[i] = 0;
		}

		for (int i=0;i<shikake29Pass.Length;i++)
		{
			shikake29Pass[i] = 0;
		}

		for (int i=0;i<shikake44Pass.Length;i++)
		{
			shikake44Pass[i] = 0;
		}

		for (int i=0;i<shikake46Pass.Length;i++)
		{
			shikake46Pass[i] = 0;
		}

		for (int i=0;i<shikake59Pass.Length;i++)
		{
			shikake59Pass[i] = 0;
		}

		for (int i=0;i<shikake7Pass.Length;i++)
		{
			shikake7Pass[i] = 0;
		}

		for (int i=0;i<shikake9Pass.Length;i++)
		{
			shikake9Pass[i] = 0;
		}

		for (int i=0;i<shikake12Pass.Length;i++)
		{
			shikake12Pass[i] = 0;
		}

		for (int i=0;i<shikake14Pass.Length;i++)
		{
			shikake14Pass[i] = 0;
		}

		for (int i=0;i<shikake19Pass.Length;i++)
		{
			shikake19Pass[i] = 0;
		}

		for (int i=0;i<shikake23Pass.Length;i++)
		{
			shikake23Pass[i] = 0;
		}

		for (int i=0;i<shikake37Pass.Length;i++)
		{
			shikake37Pass[i] = 0;
		}

		for (int i=0;i<shikake45Pass.Length;i++)
		{
			shikake45Pass[i] = 0;
		}
	}

	//-------------------------------------------------
	// 終了時処理
	//-------------------------------------------------
	private void OnApplicationQuit()
	{ 
		// Calls finishADG on ADGUnitySDK when the application quits.
		ADGUnitySDK.finishADG();
	}

	//-------------------------------------------------
	// 永続データ読み込み処理
	//-------------------------------------------------
	private void DataLoadProc()
	{
		// Each setting falls back to a default when its key is absent; only the version number is
		// written back here.
		string key;

		key = Const.PlayerPrefsKey.VersionNo;
		if(PlayerPrefs.HasKey(key))
		{
			versionNo = PlayerPrefs.GetInt(key);
			// The stored version is raised, never lowered: stored 3 with setVersionNo 5 becomes 5
			// and is saved, while stored 7 stays 7.
			if(versionNo < setVersionNo)
			{
				versionNo = setVersionNo;
				PlayerPrefs.SetInt(key,versionNo);
				PlayerPrefs.Save();
			}
		}
		else
		{
			versionNo = setVersionNo;
			PlayerPrefs.SetInt(key,versionNo);
			PlayerPrefs.Save();
		}

		key = Const.PlayerPrefsKey.SoundOn;
		if(PlayerPrefs.HasKey(key))
		{
			soundOn = PlayerPrefs.GetInt(key);
		}
		else
		{
			soundOn = Const.Sound.SOUND_ON;
		}

		key = Const.PlayerPrefsKey.MusicVolume;
		if(PlayerPrefs.HasKey(key))
		{
			musicVolume = PlayerPrefs.GetFloat(key);
		}
		else
		{
			musicVolume = 1.0f;
		}

		key = Const.PlayerPrefsKey.EffectVolume;
		if(PlayerPrefs.HasKey(key))
		{
			effectVolume = PlayerPrefs.GetFloat(key);
		}
		else
		{
			effectVolume = 1.0f;
		}

		key = Const.PlayerPrefsKey.SaveGameOn;
		if(PlayerPrefs.HasKey(key))
		{
			saveGameOn = PlayerPrefs.GetInt(key);
		}
		else
		{
			saveGameOn = Const.SaveGame.DATA_NASHI;
		}

		key = Const.PlayerPrefsKey.EventInfo;
		if(PlayerPrefs.HasKey(key))
		{
			string _eventInfo = PlayerPrefs.GetString(key);

			for(int i=0;i<eventInfo.Length;i++)
			{
				// Reads one character per entry, so the string needs at least 70 digit characters;
				// a shorter string makes Substring throw and a non-digit makes int.Parse throw.
				eventInfo[i] = int.Parse(_eventInfo.Substring(i,1));
			}
		}
		else
		{
			for (int i=0;i<eventInfo.Length;i++)
			{
				eventInfo[i] = Const.EventInfo.OFF;
			}
		}

		key = Const.PlayerPrefsKey.ItemInfo;
		if(PlayerPrefs.HasKey(key))
		{
			string _itemInfo = PlayerPrefs.GetString(key);

			for(int i=0;i<itemInfo.Length;i++)
			{
				// Same one-character-per-entry parse as eventInfo, needing at least 30 digits.
				itemInfo[i] = int.Parse(_itemInfo.Substring(i,1));
			}
		}
		else
		{
			for (int i=0;i<itemInfo.Length;i++)
			{
				itemInfo[i] = Const.ItemInfo.NO_ITEM;
			}
		}

		// Slots default to 99 and are overwritten only for keys that exist, so each slot loads
		// independently.
		for (int i=0;i<itemTBL.Length;i++)
		{
			itemTBL[i] = 99;
		}

		key = Const.PlayerPrefsKey.Item1;
		if(PlayerPrefs.HasKey(key))
		{
			itemTBL[0] = PlayerPrefs.GetInt(key);
		}

		key = Const.PlayerPrefsKey.Item2;
		if(PlayerPrefs.HasKey(key))
		{
			itemTBL[1] = PlayerPrefs.GetInt(key);
		}

		key = Const.PlayerPrefsKey.Item3;
		if(PlayerPrefs.HasKey(key))
		{
			itemTBL[2] = PlayerPrefs.GetInt(key);
		}

		key = Const.PlayerPrefsKey.Item4;
		if(PlayerPrefs.HasKey(key))
		{
			itemTBL[3] = PlayerPrefs.GetInt(key);
		}

		key = Const.PlayerPrefsKey.Item5;
		if(PlayerPrefs.HasKey(key))
		{
			itemTBL[4] = PlayerPrefs.GetInt(key);
		}

		key = Const.PlayerPrefsKey.Item6;
		if(PlayerPrefs.HasKey(key))
		{
			itemTBL[5] = PlayerPrefs.GetInt(key);
		}

		key = Const.PlayerPrefsKey.Language;
		if(PlayerPrefs.HasKey(key))
		{
			language = PlayerPrefs.GetInt(key);
		}
		else
		{
			// With no saved choice, the device language picks the value: generic Chinese maps to
			// simplified, and any unlisted language becomes English. The result is not saved here.
			if (Application.systemLanguage == SystemLanguage.Japanese)
			{
				language = Const.Language.JAPANESE;
			}
			else if (Application.systemLanguage == SystemLanguage.ChineseSimplified ||
					 Application.systemLanguage == SystemLanguage.Chinese)
			{
				language = Const.Language.CHINESE_SIMPLIFIED;
			}
			else if (Application.systemLanguage == SystemLanguage.ChineseTraditional)
			{
				language = Const.Language.CHINESE_TRADITIONAL;
			}
			else if (Application.systemLanguage == SystemLanguage.Korean)
			{
				language = Const.Language.KOREAN;
			}
			else if (Application.systemLanguage == SystemLanguage.Spanish)
			{
				language = Const.Language.SPANISH;
			}
			else if (Application.systemLanguage == SystemLanguage.German)
			{
				language = Const.Language.GERMAN;
			}
			else if (Application.systemLanguage == SystemLanguage.French)
			{
				language = Const.Language.FRENCH;
			}
			else if (Application.systemLanguage == SystemLanguage.Russian)
			{
				language = Const.Language.RUSSIAN;
			}
			else if (Application.systemLanguage == SystemLanguage.Italian)
			{
				language = Const.Language.ITALIAN;
			}
			else if (Application.systemLanguage == SystemLanguage.Portuguese)
			{
				language = Const.Language.PORTUGUESE;
			}
			else if (Application.systemLanguage == SystemLanguage.Arabic)
			{
				language = Const.Language.ARABIC;
			}
			else
			{
				language = Const.Language.ENGLISH;
			}
		}
	}

	//-------------------------------------------------
	// データ初期化
	//-------------------------------------------------
	private void DeleteDataProc()
	{
		// Clears progress only; the version, sound, volume and language keys stay. Memory is reset
		// to the same defaults DataLoadProc uses when keys are missing.
		NoSaveGameDataInit();

		PlayerPrefs.DeleteKey(Const.PlayerPrefsKey.SaveGameOn);
		saveGameOn = Const.SaveGame.DATA_NASHI;

		PlayerPrefs.DeleteKey(Const.PlayerPrefsKey.EventInfo);
		for (int i=0;i<eventInfo.Length;i++)
		{
			eventInfo[i] = Const.EventInfo.OFF;
		}

		PlayerPrefs.DeleteKey(Const.PlayerPrefsKey.ItemInfo);
		for (int i=0;i<itemInfo.Length;i++)
		{
			itemInfo[i] = Const.ItemInfo.NO_ITEM;
		}

		// Same 99 default that DataLoadProc gives to slots without a saved key.
		for (int i=0;i<itemTBL.Length;i++)
		{
			itemTBL[i] = 99;
		}

		PlayerPrefs.DeleteKey(Const.PlayerPrefsKey.Item1);
		PlayerPrefs.DeleteKey(Const.PlayerPrefsKey.Item2);
		PlayerPrefs.DeleteKey(Const.PlayerPrefsKey.Item3);
		PlayerPrefs.DeleteKey(Const.PlayerPrefsKey.Item4);
		PlayerPrefs.DeleteKey(Const.PlayerPrefsKey.Item5);
		PlayerPrefs.DeleteKey(Const.PlayerPrefsKey.Item6);
	}

	//-------------------------------------------------
	// 言語設定
	//-------------------------------------------------
	private void LocalizeProc()
	{
		// Any value without a branch here, ARABIC included, selects English.
		if (language == Const.Language.JAPANESE)
		{
			AutoLocalization.LocalizationData.Entity.ChangeLanguage(AutoLocalization.AvailableLanguage.Japanese);
		}
		else if (language == Const.Language.CHINESE_SIMPLIFIED)
		{
			AutoLocalization.LocalizationData.Entity.ChangeLanguage(AutoLocalization.AvailableLanguage.ChineseSimplified);
		}
		else if (language == Const.Language.CHINESE_TRADITIONAL)
		{
			AutoLocalization.LocalizationData.Entity.ChangeLanguage(AutoLocalization.AvailableLanguage.ChineseTraditional);
		}
		else if (language == Const.Language.KOREAN)
		{
			AutoLocalization.LocalizationData.Entity.ChangeLanguage(AutoLocalization.AvailableLanguage.Korean);
		}
		else if (language == Const.Language.SPANISH)
		{
			AutoLocalization.LocalizationData.Entity.ChangeLanguage(AutoLocalization.AvailableLanguage.Spanish);
		}
		else if (language == Const.Language.GERMAN)
		{
			AutoLocalization.LocalizationData.Entity.ChangeLanguage(AutoLocalization.AvailableLanguage.German);
		}
		else if (language == Const.Language.FRENCH)
		{
			AutoLocalization.LocalizationData.Entity.ChangeLanguage(AutoLocalization.AvailableLanguage.French);
		}
		else if (language == Const.Language.RUSSIAN)
		{
			AutoLocalization.LocalizationData.Entity.ChangeLanguage(AutoLocalization.AvailableLanguage.Russian);
		}
		else if (language == Const.Language.ITALIAN)
		{
			AutoLocalization.LocalizationData.Entity.ChangeLanguage(AutoLocalization.AvailableLanguage.Italian);
		}
		else if (language == Const.Language.PORTUGUESE)
		{
			AutoLocalization.LocalizationData.Entity.ChangeLanguage(AutoLocalization.AvailableLanguage.Portuguese);
		}
		else
		{
			AutoLocalization.LocalizationData.Entity.ChangeLanguage(AutoLocalization.AvailableLanguage.English);
		}
	}

	//-------------------------------------------------
	// デバッグ用ボタンエリア関連処理
	//-------------------------------------------------
	private void DispButtonArea()
	{
		// Flips the static flag on each call.
		if (m_OnDispButtonArea)
		{
			m_OnDispButtonArea = false;
		}
		else
		{
			m_OnDispButtonArea = true;
		}
	}

	//-------------------------------------------------
	// デバッグ用ボタンエリア表示設定
	//-------------------------------------------------
	private void SetActiveDebugObj(bool _active)
	{
		m_DebugObj.SetActive(_active);
	}

	//-------------------------------------------------
	// イベント情報保存
	//-------------------------------------------------
	public static void SaveEventInfoProc(int _eventNo)
	{
		// Marks one event ON and rewrites the whole array as digits, so entries 0, 1, 0 give
		// "010", matching what DataLoadProc parses. An index outside 0 to 69 throws before
		// anything is saved.
		eventInfo[_eventNo] = Const.EventInfo.ON;

		string _str = eventInfo[0].ToString();
		for(int i=1;i<eventInfo.Length;i++)
		{
			_str = _str + eventInfo[i].ToString(); 
		}
		PlayerPrefs.SetString(Const.PlayerPrefsKey.EventInfo, _str);
		PlayerPrefs.Save();
	}

	/// <summary>
	/// Marks both events before the single save.
	/// </summary>
	public static void SaveEventInfoProc(int _eventNo1, int _eventNo2)
	{
		eventInfo[_eventNo1] = Const.EventInfo.ON;
		eventInfo[_eventNo2] = Const.EventInfo.ON;

		string _str = eventInfo[0].ToString();
		for(int i=1;i<eventInfo.Length;i++)
		{
			_str = _str + eventInfo[i].ToString(); 
		}
		PlayerPrefs.SetString(Const.PlayerPrefsKey.EventInfo, _str);
		PlayerPrefs.Save();
	}

	//-------------------------------------------------
	// 所持アイテム情報保存
	//-------------------------------------------------
	public static void SaveItemInfoProc()
	{
		// Saves itemInfo as it stands, so callers change entries first and call this afterwards.
		string _str = itemInfo[0].ToString();
		for(int i=1;i<itemInfo.Length;i++)
		{
			_str = _str + itemInfo[i].ToString(); 
		}
		PlayerPrefs.SetString(Const.PlayerPrefsKey.ItemInfo, _str);
		PlayerPrefs.Save();
	}
}
