/*
 * Unity runs this Start as a coroutine: it sends OpenIeDoor, waits two seconds, then opens screen
 * 454.
 */
using UnityEngine;
using System.Collections;

public class Screen453 : MonoBehaviour 
{

	IEnumerator Start() {
        GameObject.FindWithTag("RoomController").SendMessage("OpenIeDoor");
        
        yield return new WaitForSeconds(2f);
        GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 454);
    }

}
