/*
 * Keeps one shared LocalizationData, made on first use, that holds the language shown and a table
 * of every key's text in every language. ChangeLanguage stores the new language, then redraws each
 * localized component found in the scene through UpdateUI, and those components read their text
 * back through GetText. Until ChangeLanguage first runs, the language is 0, and LocalizedText
 * leaves its label as it is. Components that were not found by the scan catch up in their own
 * OnEnable, which reads the language stored here.
 */
using System.Collections.Generic;
using UnityEngine;

namespace AutoLocalization
{
	/// <summary>
	/// Holds the language shown and each key's text; a change tells every localized component to
	/// redraw.
	/// </summary>
	public class LocalizationData
	{
		/// <summary>
		/// The single instance, null until Entity is first read.
		/// </summary>
		static LocalizationData entity;

		public static LocalizationData Entity
		{
			get
			{
				// Made on the first read; every later read returns the same object, so the
				// language set through one caller is seen by all.
				if (entity == null)
				{
					entity = new LocalizationData();
				}
				return entity;
			}
		}

		/// <summary>
		/// Starts at the enum's default 0 until ChangeLanguage is called, and LocalizedText treats
		/// 0 as no language yet. The private setter leaves ChangeLanguage as the only way to change
		/// it.
		/// </summary>
		public AvailableLanguage language { get; private set; }

		public void ChangeLanguage(AvailableLanguage _language)
		{
			// Stored before the scan, because each UpdateUI reads the language from here rather
			// than taking it as an argument.
			language = _language;
			// Unity's FindObjectsOfType skips inactive objects, so a closed board is not redrawn
			// here; LocalizedText redraws in OnEnable when it is shown again. The scan walks every
			// MonoBehaviour in the loaded scenes, so its cost grows with the scene.
			foreach (MonoBehaviour obj in Object.FindObjectsOfType<MonoBehaviour>())
			{
				// Only components that implement LocalizerInterface redraw; every other behaviour
				// is passed over.
				if (obj is LocalizerInterface)
				{
					((LocalizerInterface)obj).UpdateUI();
				}
			}
		}

		/// <summary>The text for a key in a language.</summary>
		public string GetText(LocalizedTextKey _key, AvailableLanguage _language)
		{
			// Each row lists the languages in the order of AvailableLanguage, with the first
			// language at value 1, so one is taken off: value 1 reads index 0 and value 3 reads
			// index 2, the third column. A value of 0 would give index -1 and throw
			// IndexOutOfRangeException, and a key missing from texts throws KeyNotFoundException.
			return texts[_key][(int)_language - 1];
		}

		// Each key's text in each language, in the order of AvailableLanguage.
		static readonly Dictionary<LocalizedTextKey, string[]> texts = new Dictionary<LocalizedTextKey, string[]>
		{
			{ LocalizedTextKey.BtnPlayStart, new[] { "New Game", "はじめから", "新游戏", "新遊戲", "새 게임", "Nueva partida", "Neues Spiel", "Nouvelle partie", "Новая игра", "Nuova partita", "Novo jogo" } },
			{ LocalizedTextKey.BtnLoadGame, new[] { "Continue", "つづきから", "继续游戏", "繼續遊戲", "이어하기", "Continuar", "Fortsetzen", "Continuer", "Продолжить", "Continua", "Continuar" } },
			{ LocalizedTextKey.BtnHowToPlay, new[] { "How to Play", "遊び方", "玩法说明", "玩法說明", "게임 방법", "Cómo jugar", "Anleitung", "Comment jouer", "Как играть", "Come giocare", "Como jogar" } },
			{ LocalizedTextKey.Menu, new[] { "Menu", "メニュー", "菜单", "選單", "메뉴", "Menú", "Menü", "Menu", "Меню", "Menu", "Menu" } },
			{ LocalizedTextKey.Language, new[] { "Language", "言語", "语言", "語言", "언어", "Idioma", "Sprache", "Langue", "Язык", "Lingua", "Idioma" } },
			{ LocalizedTextKey.HelpTitle1, new[] { "Look around", "見回す", "环顾四周", "環顧四周", "둘러보기", "Mira alrededor", "Umsehen", "Regarder autour", "Осмотритесь", "Guardati intorno", "Olhe em volta" } },
			{ LocalizedTextKey.HelpTips1, new[] { "Tap the arrows to turn around.", "矢印をタップして向きを変えよう。", "点击箭头转换方向。", "點擊箭頭轉換方向。", "화살표를 탭해 방향을 바꾸세요.", "Toca las flechas para girar.", "Tippe auf die Pfeile, um dich umzudrehen.", "Touchez les flèches pour vous tourner.", "Нажимайте на стрелки, чтобы повернуться.", "Tocca le frecce per girarti.", "Toque nas setas para se virar." } },
			{ LocalizedTextKey.HelpTitle2, new[] { "Investigate", "調べる", "调查", "調查", "조사하기", "Investiga", "Untersuchen", "Examiner", "Исследуйте", "Esamina", "Investigue" } },
			{ LocalizedTextKey.HelpTips2, new[] { "Tap anything that looks odd.", "気になる所をタップしよう。", "点击可疑的地方。", "點擊可疑的地方。", "수상한 곳을 탭하세요.", "Toca lo que parezca extraño.", "Tippe auf alles, was seltsam aussieht.", "Touchez ce qui semble étrange.", "Нажимайте на всё странное.", "Tocca ciò che sembra strano.", "Toque no que parecer estranho." } },
			{ LocalizedTextKey.HelpTitle3, new[] { "Items", "アイテム", "道具", "道具", "아이템", "Objetos", "Gegenstände", "Objets", "Предметы", "Oggetti", "Itens" } },
			{ LocalizedTextKey.HelpTips3, new[] { "Tap an item twice to zoom in.", "アイテムを2回タップで拡大。", "点击道具两次可放大。", "點擊道具兩次可放大。", "아이템을 두 번 탭하면 확대됩니다.", "Toca un objeto dos veces para ampliarlo.", "Tippe zweimal auf einen Gegenstand, um ihn zu vergrößern.", "Touchez deux fois un objet pour l'agrandir.", "Нажмите на предмет дважды, чтобы увеличить.", "Tocca due volte un oggetto per ingrandirlo.", "Toque duas vezes num item para ampliá-lo." } },
			{ LocalizedTextKey.HelpTitle4, new[] { "Combine", "組み合わせる", "组合", "組合", "조합하기", "Combina", "Kombinieren", "Combiner", "Объединяйте", "Combina", "Combine" } },
			{ LocalizedTextKey.HelpTips4, new[] { "Select an item, then tap the zoomed one.", "アイテムを選んで拡大中のものをタップ。", "选择道具后点击放大的道具。", "選擇道具後點擊放大的道具。", "아이템을 고른 뒤 확대된 아이템을 탭하세요.", "Elige un objeto y toca el ampliado.", "Wähle einen Gegenstand und tippe auf den vergrößerten.", "Choisissez un objet puis touchez l'objet agrandi.", "Выберите предмет и нажмите на увеличенный.", "Scegli un oggetto e tocca quello ingrandito.", "Escolha um item e toque no ampliado." } },
			{ LocalizedTextKey.HelpTitle5, new[] { "Hints", "ヒント", "提示", "提示", "힌트", "Pistas", "Hinweise", "Indices", "Подсказки", "Suggerimenti", "Dicas" } },
			{ LocalizedTextKey.HelpTips5, new[] { "Stuck? Watch a video for a hint.", "困ったら動画を見てヒントを。", "卡住了？看视频获取提示。", "卡關了？看影片獲得提示。", "막히면 동영상을 보고 힌트를 받으세요.", "¿Atascado? Mira un vídeo para una pista.", "Nicht weiter? Sieh dir ein Video für einen Hinweis an.", "Bloqué ? Regardez une vidéo pour un indice.", "Застряли? Посмотрите видео ради подсказки.", "Bloccato? Guarda un video per un indizio.", "Travado? Veja um vídeo para uma dica." } },
			{ LocalizedTextKey.WatchAds, new[] { "Watch a video?", "動画を見ますか？", "观看视频吗？", "觀看影片嗎？", "동영상을 보시겠습니까?", "¿Ver un vídeo?", "Video ansehen?", "Regarder une vidéo ?", "Посмотреть видео?", "Guardare un video?", "Ver um vídeo?" } },
			{ LocalizedTextKey.Congrats, new[] { "Congratulations!", "おめでとう！", "恭喜！", "恭喜！", "축하합니다!", "¡Enhorabuena!", "Glückwunsch!", "Félicitations !", "Поздравляем!", "Congratulazioni!", "Parabéns!" } },
			{ LocalizedTextKey.EscapeSuccess, new[] { "You escaped!", "脱出成功！", "逃脱成功！", "逃脫成功！", "탈출 성공!", "¡Has escapado!", "Du bist entkommen!", "Vous vous êtes échappé !", "Вы сбежали!", "Sei fuggito!", "Você escapou!" } },
			{ LocalizedTextKey.LostData, new[] { "Saved progress will be lost.", "セーブデータは消えます。", "存档将被删除。", "存檔將被刪除。", "저장된 진행 상황이 사라집니다.", "Se perderá el progreso guardado.", "Der gespeicherte Fortschritt geht verloren.", "La progression sauvegardée sera perdue.", "Сохранённый прогресс будет потерян.", "I progressi salvati andranno persi.", "O progresso salvo será perdido." } },
			{ LocalizedTextKey.WantToProceed, new[] { "Do you want to proceed?", "よろしいですか？", "确定要继续吗？", "確定要繼續嗎？", "계속하시겠습니까?", "¿Quieres continuar?", "Möchtest du fortfahren?", "Voulez-vous continuer ?", "Продолжить?", "Vuoi procedere?", "Deseja continuar?" } },
			{ LocalizedTextKey.EscapeGame, new[] { "Escape Game", "脱出ゲーム", "密室逃脱", "密室逃脫", "방탈출 게임", "Juego de escape", "Escape-Spiel", "Jeu d'évasion", "Квест-побег", "Gioco di fuga", "Jogo de fuga" } },
			{ LocalizedTextKey.Title, new[] { "Title", "タイトルへ", "返回标题", "返回標題", "타이틀로", "Título", "Titel", "Titre", "В меню", "Titolo", "Título" } },
			{ LocalizedTextKey.Answer, new[] { "Answer", "答え", "答案", "答案", "정답", "Respuesta", "Lösung", "Réponse", "Ответ", "Risposta", "Resposta" } },
			{ LocalizedTextKey.AdsError, new[] { "The video could not be loaded.", "動画を読み込めませんでした。", "视频加载失败。", "影片載入失敗。", "동영상을 불러오지 못했습니다.", "No se pudo cargar el vídeo.", "Das Video konnte nicht geladen werden.", "La vidéo n'a pas pu être chargée.", "Не удалось загрузить видео.", "Impossibile caricare il video.", "Não foi possível carregar o vídeo." } },
			{ LocalizedTextKey.TryAgain, new[] { "Please try again later.", "時間をおいてお試しください。", "请稍后再试。", "請稍後再試。", "잠시 후 다시 시도하세요.", "Inténtalo más tarde.", "Bitte versuche es später erneut.", "Veuillez réessayer plus tard.", "Попробуйте позже.", "Riprova più tardi.", "Tente novamente mais tarde." } },
			{ LocalizedTextKey.Music, new[] { "Music", "音楽", "音乐", "音樂", "음악", "Música", "Musik", "Musique", "Музыка", "Musica", "Música" } },
			{ LocalizedTextKey.Sound, new[] { "Sound", "効果音", "音效", "音效", "효과음", "Sonido", "Ton", "Son", "Звук", "Suono", "Som" } },
			{ LocalizedTextKey.AdsInternet, new[] { "Check your internet connection.", "インターネット接続を確認してください。", "请检查网络连接。", "請檢查網路連線。", "인터넷 연결을 확인하세요.", "Comprueba tu conexión a internet.", "Prüfe deine Internetverbindung.", "Vérifiez votre connexion internet.", "Проверьте подключение к интернету.", "Controlla la connessione a internet.", "Verifique sua conexão com a internet." } },
		};
	}
}
