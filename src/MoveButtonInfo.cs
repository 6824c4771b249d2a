/*
 * Holds one location's navigation data: the locations reached by the left, right and back buttons,
 * plus flags for rooms whose back button depends on an event switch or returns to the room shown
 * before. The constructor sets all seven fields.
 */
using UnityEngine;

public class MoveButtonInfo
{
    public int leftNo;          // left移動先
    public int rightNo;         // right移動先
    public int backNo;           // 前の場所
    // バックボタンが別れている部屋
    public bool onEventBack;
    public int eventNo;         // イベントが進めば戻れない
    public int eventBackNo;     // イベントボタンIDがオフしかバックできない

    public bool onBeforeBack;     // 前回表示した部屋から戻る

    public MoveButtonInfo(int _leftNo, int _rightNo, int _backNo, bool _onEventBack, int _eventNo, int _eventBackNo, bool _onBeforeBack)
    {
        leftNo = _leftNo;
        rightNo = _rightNo;
        backNo = _backNo;
        onEventBack = _onEventBack;
        eventNo = _eventNo;
        eventBackNo = _eventBackNo;
        onBeforeBack = _onBeforeBack;
    }
}
