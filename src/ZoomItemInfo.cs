/*
 * Pairs an item number with the zoom type used to enlarge it.
 */
using UnityEngine;

public class ZoomItemInfo
{
    public int itemNo;
    public int zoomType; // 拡大に使うfrom

    public ZoomItemInfo(int _itemNo, int _zoomType)
    {
        itemNo = _itemNo;
        zoomType = _zoomType;
    }
}
