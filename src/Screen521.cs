/*
 * Sets up the screen from saved event flags in Start. m_Screen522ButtonObj and a ShinyStarEffect
 * spawned from the Effect pool appear only while SHIKAKE36 is OFF, and m_Screen525ButtonObj
 * appears only once SHIKAKE37 is ON. OnDestroy returns the star effects to the pool.
 */
using UnityEngine;
using PathologicalGames;

public class Screen521 : MonoBehaviour
{
	public GameObject m_Screen522ButtonObj;
	public GameObject m_Screen525ButtonObj;

	//-----------------------------------------------------
	// 開始
	//-----------------------------------------------------
	void Start()
	{
		//芝蘭図へボタンは仕掛け㊱未完了のときだけ表示
		m_Screen522ButtonObj.SetActive(ApplicationController.eventInfo[Const.Event.SHIKAKE36] == Const.EventInfo.OFF);

		//カゴ消しゴムの鍵使用済
		if (ApplicationController.eventInfo[Const.Event.SHIKAKE37] == Const.EventInfo.ON)
		{
			//硯箱へボタン表示
			m_Screen525ButtonObj.SetActive(true);
		}
		else
		{
			//硯箱へボタン非表示
			m_Screen525ButtonObj.SetActive(false);
		}


		//初めてのとき星演出
		if (ApplicationController.eventInfo[Const.Event.SHIKAKE36] == Const.EventInfo.OFF)
		{
			Transform trans = PoolManager.Pools["Effect"].prefabs["ShinyStarEffect"];
			PoolManager.Pools["Effect"].Spawn(
					trans,
					new Vector3(-12.666f, 0.039f, -0.24f),
					Quaternion.identity);
		}

	}


	//-----------------------------------------------------
	// 削除
	//-----------------------------------------------------
	private void OnDestroy()
	{
		// Every object tagged EFFStar when this screen is destroyed is despawned, so spawned stars
		// must carry that tag to go back to the Effect pool.
		GameObject[] findObj = GameObject.FindGameObjectsWithTag("EFFStar");
		for(int i=0; i<findObj.Length; i++)
		{
			PoolManager.Pools["Effect"].Despawn(findObj[i].transform);
		}
	}
}
