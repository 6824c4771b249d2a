/*
 * Drives the torii scene from a coroutine started in Start: after 1 second it sends AnimTorii,
 * waits 4 more seconds, then returns to whichever screen ApplicationController.beforeScreenNo
 * holds.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// 鳥居前の道　赤い光モヤ消える
/// </summary>
public class Screen540 : MonoBehaviour
{
	//-----------------------------------------------------
	// 開始
	//-----------------------------------------------------
	void Start()
	{
		StartCoroutine(AnimProc());
	}

	IEnumerator AnimProc()
	{
		yield return new WaitForSeconds(1.0f);	//移動して止まるの待ち

		//鳥居モヤ消える
		GameObject.FindWithTag("RoomController").SendMessage("AnimTorii");


		yield return new WaitForSeconds(4.0f);	//演出待つ


		//狛犬の後ろへ
		GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", ApplicationController.beforeScreenNo);
	}
}
