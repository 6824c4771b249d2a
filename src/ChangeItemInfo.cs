/*
 * Holds one pair of item numbers: the item before a change and the item that replaces it.
 */
using UnityEngine;

public class ChangeItemInfo
{
	public int			beforeItemNo;			// 変更前アイテムNo
	public int			afterItemNo;			// 変更後アイテムNo

	public ChangeItemInfo (int _beforeItemNo, int _afterItemNo)
	{
		beforeItemNo = _beforeItemNo;
		afterItemNo = _afterItemNo;
    }
}
