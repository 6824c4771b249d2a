/*
 * On start, plays the audio source only while SHIKAKE8 is OFF.
 */
using UnityEngine;

public class Screen272 : MonoBehaviour {
	public AudioSource m_AudioSource;
	
void Start(){
		if(ApplicationController.eventInfo[Const.Event.SHIKAKE8] == Const.EventInfo.OFF){
			m_AudioSource.Play();
		}
	}
}
