/*
 * The door only plays a lock sound, and stays silent during a move.
 */
using UnityEngine;

public class Screen411 : MonoBehaviour 
{

    //クリックイベント
    public void OnDoorButton() {
        //移動中だったらイベントしない
        if (ApplicationController.onMoveLock) return;

        GameObject.FindWithTag("AudioMixerController").SendMessage("PlayLockKeySound");
    }

}
