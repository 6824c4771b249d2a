/*
 * Chooses the next screen from progress: 454 if SHIKAKE32 is on, else 452 if SHIKAKE30 is on, else
 * 451. SHIKAKE32 is checked first, so it wins when both are set.
 */
using UnityEngine;

public class Screen450 : MonoBehaviour 
{
    public void OnScreenButton() {

        if (ApplicationController.eventInfo[Const.Event.SHIKAKE32] == Const.EventInfo.ON) {
            GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 454);
        }
        else if (ApplicationController.eventInfo[Const.Event.SHIKAKE30] == Const.EventInfo.ON) {
            GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 452);
        }
        else {
            GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 451);
        }
    }

}
