/*
 * Ends the game. On arrival it sends OpenSuimonGate, then a coroutine waits 1 second and fades
 * m_FlashImageObj from clear to opaque white over 2.5 seconds, before hiding it and asking the
 * UIController for DispGameClear.
 */
using UnityEngine;
using DG.Tweening;
using System.Collections;

/// <summary>
/// 川門
/// </summary>
public class Screen597 : ScreenController
{
	public GameObject m_FlashImageObj;


	//-----------------------------------------------------
	// 移動終了
	//-----------------------------------------------------
	protected override void MoveEndProc()
	{
		base.MoveEndProc();

		//川門を開く
		GameObject.FindWithTag("RoomController").SendMessage("OpenSuimonGate");
		//フラッシュ画像
		StartCoroutine("FlashImage");
	}

	//フラッシュ画像
	IEnumerator FlashImage()
	{
		yield return new WaitForSeconds(1.0f);


		//副場面へフラッシュ画像
		m_FlashImageObj.SetActive(true);

		UnityEngine.UI.Image image = m_FlashImageObj.GetComponent<UnityEngine.UI.Image>();
		// Alpha starts at 0, so the image is invisible when activated and only the fade brings it
		// up.
		image.color = new Color32(0xFF, 0xFF, 0xFF, 0x00);

		DOTween.To(()=> image.color, color => image.color = color,
			new Color32(0xFF, 0xFF, 0xFF, 0xFF), 2.5f).OnComplete(()=>
		{
			//フラッシュ画像非表示
			m_FlashImageObj.SetActive(false);

			//ゲームクリア
			GameObject.FindWithTag("UIController").SendMessage("DispGameClear");
		});
	}
}
