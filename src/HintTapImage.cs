/*
 * Blinks a tap prompt by swapping its Image between two sprites every 0.7 seconds while the object
 * is active. OnEnable resets it to the off sprite and the timer to zero, so each time the object
 * becomes active the blink starts from the same point.
 */
using UnityEngine;
using UnityEngine.UI;

public class HintTapImage : MonoBehaviour {

	//-------------------------------------
	//	inspector
	//-------------------------------------
	public Image					m_TapImage;					//! タップ画像

	public Sprite					m_TapSprite;				//! タップ画像
	public Sprite					m_TapOffSprite;				//! タップOFF画像

	//-------------------------------------
	//	member
	//-------------------------------------
	private float					m_Timer;					//! タイマー
	/// <summary>
	/// True while the on sprite is showing; Update flips it on each swap.
	/// </summary>
	private bool					m_OnTap;					//! タップON状態

	//-------------------------------------
	//	public method
	//-------------------------------------
	// アクティブになるたびに呼ばれる
	void OnEnable ()
	{
		m_Timer = 0.0f;											// タイマーを0に
		m_TapImage.sprite = m_TapOffSprite;						// タップOFF画像
		m_OnTap = false;
	}

	void Update ()
	{
		//-------------------------------------------------------
		// タイマーをカウントする
		//-------------------------------------------------------
		m_Timer += Time.deltaTime;

		// When the timer reaches 0.7 it is reset to 0, and any time past 0.7 is dropped, so at 60
		// fps a swap happens about every 42 frames.
		if( m_Timer >= 0.7f ){
			if (m_OnTap) {
				m_TapImage.sprite = m_TapOffSprite;
			} else {
				m_TapImage.sprite = m_TapSprite;
			}
			m_OnTap = !m_OnTap;

			// タイマーを0に
			m_Timer = 0.0f;
		}
	}

}
