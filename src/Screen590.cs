/*
 * Shows exactly one of two buttons in Start, chosen by SHIKAKE60: m_Screen591ButtonObj while it is
 * OFF, m_Screen597ButtonObj once it is ON.
 */
using UnityEngine;

/// <summary>
/// 隊用船場面
/// </summary>
public class Screen590 : MonoBehaviour
{
	public GameObject	m_Screen591ButtonObj;
	public GameObject	m_Screen597ButtonObj;

	//-----------------------------------------------------
	// 開始
	//-----------------------------------------------------
	void Start()
	{
		//使命シートの入手のボタン
		if (ApplicationController.eventInfo[Const.Event.SHIKAKE60] == Const.EventInfo.OFF)
		{
			m_Screen591ButtonObj.SetActive(true);
			m_Screen597ButtonObj.SetActive(false);
		}
		else
		{
			//右へ⇒川門のボタン
			m_Screen591ButtonObj.SetActive(false);
			m_Screen597ButtonObj.SetActive(true);
		}
	}
}
