/*
 * Gathers the game's shared constants in nested static classes: a theme color, PlayerPrefs key
 * names, sound and save flags, rewarded-video types, item numbers, item states, event switch
 * numbers, event on/off values, language codes and zoom item types. The values are static readonly
 * fields, not const, so they are read at run time and can't serve as case labels in a switch
 * statement.
 */
using UnityEngine;

public static class Const
{
	/// <summary>
	/// One opaque 32-bit color with RGB (87, 101, 171).
	/// </summary>
	public static class ThemeColor
	{
		// 32bit Color
		public static readonly Color32 COLOR = new Color32(87, 101, 171, 255);
    }

    
    // PlayerPrefsのKey
    public static class PlayerPrefsKey
    {
        public static readonly string VersionNo = "VersionNo";                //前回起動時のバージョンナンバー

        public static readonly string SoundOn = "SoundOn";                    // サウンドオン
        public static readonly string MusicVolume = "MusicVolume";            // 音楽ボリューム
        public static readonly string EffectVolume = "EffectVolume";          // SEボリューム
        public static readonly string SaveGameOn = "SaveGameOn";              // セーブデータあり
        /// <summary>
        /// EventInfo, ItemInfo, Item1 to Item6 and the matching Save-prefixed keys below are
        /// separate PlayerPrefs entries, since PlayerPrefs stores values by key name.
        /// </summary>
        public static readonly string EventInfo = "EventInfo";
        public static readonly string ItemInfo = "ItemInfo";
        public static readonly string Item1 = "Item1";                        // 四角ボタン1
        public static readonly string Item2 = "Item2";                        // 四角ボタン2
        public static readonly string Item3 = "Item3";                        // 四角ボタン3
        public static readonly string Item4 = "Item4";                        // 四角ボタン4
        public static readonly string Item5 = "Item5";                        // 四角ボタン5
        public static readonly string Item6 = "Item6";                        // 四角ボタン6
        public static readonly string Language = "Language";                  // 言語

        /// <summary>
        /// Each key here is a name from above with a Save prefix, so writing one set leaves the
        /// other's stored value untouched.
        /// </summary>
        public static readonly string SaveEventInfo = "SaveEventInfo";
        public static readonly string SaveItemInfo = "SaveItemInfo";
        public static readonly string SaveItem1 = "SaveItem1";                        // 四角ボタン1
        public static readonly string SaveItem2 = "SaveItem2";                        // 四角ボタン2
        public static readonly string SaveItem3 = "SaveItem3";                        // 四角ボタン3
        public static readonly string SaveItem4 = "SaveItem4";                        // 四角ボタン4
        public static readonly string SaveItem5 = "SaveItem5";                        // 四角ボタン5
        public static readonly string SaveItem6 = "SaveItem6";                        // 四角ボタン6
    }
    // サウンド
    public static class Sound
    {
        /// <summary>
        /// The two values stored under the SoundOn key.
        /// </summary>
        public static readonly int SOUND_OFF = 0;	// SOUND OFF
        public static readonly int SOUND_ON = 1;		// SOUND ON
    }
    // セーブデータ
    public static class SaveGame
    {
        /// <summary>
        /// The two values stored under the SaveGameOn key.
        /// </summary>
        public static readonly int DATA_NASHI = 0;	// セーブデータ無し
        public static readonly int DATA_ARI = 1;	// セーブデータあり
    }
    // リワード広告
    public static class RewardedVideoType
    {
        /// <summary>
        /// Numbered from 1, so 0 is not one of these types.
        /// </summary>
        public static readonly int HINT = 1;	// ヒント
        public static readonly int ANSWER = 2;	// 回答
    }

    // 所持品
    public static class Item
    {
        /// <summary>
        /// Item numbers are used as indexes into ApplicationController.itemInfo, as Hint40 reads
        /// itemInfo[Const.Item.CANDLE3_FIRE], which is itemInfo[24]. They run from 0 to 25 with no
        /// gaps, so indexing with MAKIMONO_OPEN (25) needs an array of at least 26 entries, and a
        /// new item must take a number that isn't already used.
        /// </summary>
        public static readonly int LAST_KEY = 0;

        public static readonly int SEIZABAN_PARTS = 1;
        public static readonly int KOSEN = 2;
        public static readonly int TERUTERU_BOZU = 3;
        public static readonly int BARL = 4;
        public static readonly int HEYA_KEY = 5;
        /// <summary>
        /// Hint40 checks CANDLE3_FIRE, then CANDLE2, and falls back to CANDLE1 when choosing which
        /// candle to draw in a hint.
        /// </summary>
        public static readonly int CANDLE3 = 6;
        public static readonly int CANDLE2 = 7;
        public static readonly int CANDLE1 = 8;
        public static readonly int SCRATCH_CARD = 9;
        public static readonly int SIGAISEN_LIGHT = 10;
        public static readonly int OUGI = 11;
        public static readonly int ITA = 12;
        public static readonly int TURIZAO = 13;
        public static readonly int CRANK_HANDLE = 14;
        public static readonly int JISHAKU = 15;
        public static readonly int TURIZAO_JISHAKU = 16;
        public static readonly int KAGO_KEY = 17;
        public static readonly int BAKETU = 18;
        public static readonly int ABURAAGE2 = 19;
        public static readonly int ABURAAGE1 = 20;
        public static readonly int MAKIMONO = 21;

        /// <summary>
        /// Numbers 22 to 25 continue the same sequence, so each is still a distinct index into
        /// itemInfo.
        /// </summary>
        public static readonly int HAMMER = 22;
        public static readonly int SCRATCH_CARD_SCRATCHED = 23;
        public static readonly int CANDLE3_FIRE = 24;
        public static readonly int MAKIMONO_OPEN = 25;
    }
    public static class ItemInfo
    {
        /// <summary>
        /// States stored for each item in itemInfo. GameplayController.GameStart turns SELECT_ITEM
        /// and ZOOM_ITEM back into GET_ITEM, and Hint40 treats any value other than DELETE_ITEM as
        /// an item still present.
        /// </summary>
        public static readonly int NO_ITEM = 0;
        public static readonly int GET_ITEM = 1;
        public static readonly int SELECT_ITEM = 2;
        public static readonly int PUT_ITEM = 3;
        public static readonly int ZOOM_ITEM = 4;
        /// <summary>
        /// Set to 9 rather than 5, so the values 5 to 8 have no name in this class.
        /// </summary>
        public static readonly int DELETE_ITEM = 9;
    }


    // イベントスイッチ
    public static class Event
    {
        /// <summary>
        /// DOOR is 0 and SHIKAKE1 to SHIKAKE60 follow as 1 to 60, so every SHIKAKEn equals n and
        /// the 61 switch numbers run without gaps.
        /// </summary>
        public static readonly int DOOR = 0;

        public static readonly int SHIKAKE1 = 1;
        public static readonly int SHIKAKE2 = 2;
        public static readonly int SHIKAKE3 = 3;
        public static readonly int SHIKAKE4 = 4;
        public static readonly int SHIKAKE5 = 5;
        public static readonly int SHIKAKE6 = 6;
        public static readonly int SHIKAKE7 = 7;
        public static readonly int SHIKAKE8 = 8;
        public static readonly int SHIKAKE9 = 9;
        public static readonly int SHIKAKE10 = 10;
        public static readonly int SHIKAKE11 = 11;
        public static readonly int SHIKAKE12 = 12;
        public static readonly int SHIKAKE13 = 13;
        public static readonly int SHIKAKE14 = 14;
        public static readonly int SHIKAKE15 = 15;
        public static readonly int SHIKAKE16 = 16;
        public static readonly int SHIKAKE17 = 17;
        public static readonly int SHIKAKE18 = 18;
        public static readonly int SHIKAKE19 = 19;
        public static readonly int SHIKAKE20 = 20;
        public static readonly int SHIKAKE21 = 21;
        public static readonly int SHIKAKE22 = 22;
        public static readonly int SHIKAKE23 = 23;
        public static readonly int SHIKAKE24 = 24;
        public static readonly int SHIKAKE25 = 25;
        public static readonly int SHIKAKE26 = 26;
        public static readonly int SHIKAKE27 = 27;
        public static readonly int SHIKAKE28 = 28;
        public static readonly int SHIKAKE29 = 29;
        public static readonly int SHIKAKE30 = 30;
        public static readonly int SHIKAKE31 = 31;
        public static readonly int SHIKAKE32 = 32;
        public static readonly int SHIKAKE33 = 33;
        public static readonly int SHIKAKE34 = 34;
        public static readonly int SHIKAKE35 = 35;
        public static readonly int SHIKAKE36 = 36;
        public static readonly int SHIKAKE37 = 37;
        public static readonly int SHIKAKE38 = 38;
        public static readonly int SHIKAKE39 = 39;
        public static readonly int SHIKAKE40 = 40;
        public static readonly int SHIKAKE41 = 41;
        public static readonly int SHIKAKE42 = 42;
        public static readonly int SHIKAKE43 = 43;
        public static readonly int SHIKAKE44 = 44;
        public static readonly int SHIKAKE45 = 45;
        public static readonly int SHIKAKE46 = 46;
        public static readonly int SHIKAKE47 = 47;
        public static readonly int SHIKAKE48 = 48;
        public static readonly int SHIKAKE49 = 49;
        public static readonly int SHIKAKE50 = 50;
        public static readonly int SHIKAKE51 = 51;
        public static readonly int SHIKAKE52 = 52;
        public static readonly int SHIKAKE53 = 53;
        public static readonly int SHIKAKE54 = 54;
        public static readonly int SHIKAKE55 = 55;
        public static readonly int SHIKAKE56 = 56;
        public static readonly int SHIKAKE57 = 57;
        public static readonly int SHIKAKE58 = 58;
        public static readonly int SHIKAKE59 = 59;
        public static readonly int SHIKAKE60 = 60;

    }

    // EVENT
    public static class EventInfo
    {
        /// <summary>
        /// The two values an event switch takes.
        /// </summary>
        public static readonly int OFF = 0;
        public static readonly int ON = 1;
    }
    // 言語
    public static class Language
	{
        /// <summary>
        /// Codes 0 to 11 with no gaps; ClearObj compares ApplicationController.language with ARABIC
        /// to pick its text object.
        /// </summary>
        public static readonly int ENGLISH = 0;          // 英語
        public static readonly int JAPANESE = 1;        // 日本語
        public static readonly int CHINESE_SIMPLIFIED = 2;        // 中国語簡体
        public static readonly int CHINESE_TRADITIONAL=3;        // 中国語繁体
        public static readonly int KOREAN = 4;        // 韓国語
        public static readonly int SPANISH = 5;        // スペイン語
        public static readonly int GERMAN = 6;        // ドイツ語
        public static readonly int FRENCH = 7;        // フランス語
        public static readonly int RUSSIAN = 8;        // ロシア語

        public static readonly int ITALIAN = 9;        // イタリア語
        public static readonly int PORTUGUESE = 10;        // ポルトガル語
        public static readonly int ARABIC = 11;        // アラビア語
    }
    // ズームアイテムの種類
    public static class ZoomItemType
    {
        /// <summary>
        /// These values differ from ItemInfo: here GET_ITEM is 0 and ZOOM_ITEM is 1, whereas
        /// ItemInfo uses 1 and 4, so the two sets can't be swapped.
        /// </summary>
        public static readonly int GET_ITEM = 0;
        public static readonly int ZOOM_ITEM = 1;
    }
}
