/*
 * Shows the get-item button only while SHIKAKE8 is ON, and plays the audio source on start only
 * while it is OFF.
 */
using UnityEngine;

public class Screen271 : MonoBehaviour {
	public GameObject m_GetItemButtonObj;
	public AudioSource m_AudioSource;

void Start(){
		m_GetItemButtonObj.SetActive(ApplicationController.eventInfo[Const.Event.SHIKAKE8] == Const.EventInfo.ON);
		if(ApplicationController.eventInfo[Const.Event.SHIKAKE8] == Const.EventInfo.OFF){
			m_AudioSource.Play();
		}
	}
}
