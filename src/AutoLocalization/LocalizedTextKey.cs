/*
 * Names each piece of localized UI text: title buttons, five help title and tip pairs, and ad,
 * clear and sound labels. Members take default values counting up from 0.
 */
using UnityEngine;

namespace AutoLocalization
{
    public enum LocalizedTextKey
    {
        BtnPlayStart,
        BtnLoadGame,
        BtnHowToPlay,
        Menu,
        Language,
        HelpTitle1,
        HelpTips1,
        HelpTitle2,
        HelpTips2,
        HelpTitle3,
        HelpTips3,
        HelpTitle4,
        HelpTips4,
        HelpTitle5,
        HelpTips5,
        WatchAds,
        Congrats,
        EscapeSuccess,
        LostData,
        WantToProceed,
        EscapeGame,
        Title,
        Answer,
        AdsError,
        TryAgain,
        Music,
        Sound,
        AdsInternet,
    }
}
