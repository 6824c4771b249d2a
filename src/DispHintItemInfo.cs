/*
 * Describes one item drawn during a hint: its item number, position, rotation, scale and whether
 * it should rotate. The hint scripts build these and send them in ItemController's DispHintItem
 * message.
 */
using UnityEngine;

public class DispHintItemInfo
{
	public int			itemNo;			// ゾーンアイテムNo
	public Vector3		itemPos;		// 表示座標
	public Vector3		itemRotate;		// 回転
	public Vector3		itemScale;		// スケール
	public bool			setRotate;		// 回転させるかどうか

	public DispHintItemInfo (int _itemNo, Vector3 _itemPos, Vector3 _itemRotate, Vector3 _itemScale)
	{
		itemNo = _itemNo;
		itemPos = _itemPos;
		itemRotate = _itemRotate;
		itemScale = _itemScale;
		setRotate = false;
    }
    public DispHintItemInfo(int _itemNo, Vector3 _itemPos, Vector3 _itemRotate, Vector3 _itemScale, bool _setRotate)
    {
        itemNo = _itemNo;
        itemPos = _itemPos;
        itemRotate = _itemRotate;
        itemScale = _itemScale;
        setRotate = _setRotate;
    }

    /// <summary>
    /// Leaves every field at its default: 0, zero vectors and false.
    /// </summary>
    public DispHintItemInfo()
    {
    }
}
