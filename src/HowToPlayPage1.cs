/*
 * First how-to-play page: adds to the base page setup a tap image that swaps between two sprites
 * every 0.7 seconds. It starts on the off sprite each time the page becomes active.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class HowToPlayPage1 : HowToPlayPage {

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
	private bool					m_OnTap;					//! タップON状態

	//-------------------------------------
	//	public method
	//-------------------------------------
	// アクティブになるたびに呼ばれる
	protected override void OnEnable ()
	{
		// The base call runs first, so the page-mark and language setup happens before the blink
		// is reset.
		base.OnEnable ();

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

		// At 0.7 seconds the sprite swaps and the timer restarts at 0, dropping any time past 0.7.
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
