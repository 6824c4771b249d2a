/*
 * Spawns the ShinyStarEffectKawazoko prefab from the Effect pool while SHIKAKE36 is OFF, and
 * despawns objects tagged EFFStarKawa on destroy. UseItemButton moves to screen 523 only when
 * TURIZAO_JISHAKU is the selected item; in every other state the tap is ignored.
 */
using UnityEngine;
using PathologicalGames;

public class Screen522 : MonoBehaviour
{
	//-----------------------------------------------------
	// 開始
	//-----------------------------------------------------
	void Start()
	{
		//初めてのとき星演出
		if (ApplicationController.eventInfo[Const.Event.SHIKAKE36] == Const.EventInfo.OFF)
		{
			Transform trans = PoolManager.Pools["Effect"].prefabs["ShinyStarEffectKawazoko"];
			PoolManager.Pools["Effect"].Spawn(
				trans,
				new Vector3(-13.395f, -1.06f, 0.8649f),
				Quaternion.identity);
		}
	}


	//-----------------------------------------------------
	// 削除
	//-----------------------------------------------------
	private void OnDestroy()
	{
		// Despawns by tag rather than by a stored reference, so anything tagged EFFStarKawa at
		// that moment goes back to the pool.
		GameObject[] findObj = GameObject.FindGameObjectsWithTag("EFFStarKawa");
		for(int i=0; i<findObj.Length; i++)
		{
			PoolManager.Pools["Effect"].Despawn(findObj[i].transform);
		}
	}



	//芝蘭図へ
	public void UseItemButton()
	{
		//芝蘭図未入手
		if (ApplicationController.itemInfo[Const.Item.TURIZAO_JISHAKU] != Const.ItemInfo.SELECT_ITEM)
			return;

		//その場移動演出あってから移動してください
		GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 523);
	}
}
