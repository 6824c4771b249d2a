/*
 * Deactivates this object at Start whenever itemInfo[m_ItemNo] is anything but NO_ITEM.
 */
using UnityEngine;

/// <summary>
/// 一度取得したアイテムはシーンを移動しても表示しない
/// </summary>
public class AutoDispItemImage : MonoBehaviour {

	public int m_ItemNo;
	
	private void Start(){
		//アイテムの取得済みチェック
		if (ApplicationController.itemInfo[m_ItemNo] != Const.ItemInfo.NO_ITEM)
			gameObject.SetActive(false);
	}
}
