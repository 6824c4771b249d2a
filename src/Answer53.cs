/*
 * Runs a hint walkthrough made of numbered pages, changing the shared scene for each page through
 * messages. The base class calls BackUpGameObjectState once when the hint opens. That call finds
 * three tagged controllers, snapshots the local transforms of two children under the room
 * controller, then sends SetOmenKiro and SetOmenSiro. On every page change SetObjectState sends
 * only that page's open, close, move or show-item messages; it never resets what earlier pages
 * did. On close, RestoreGameObject sends a restore message for each of the five doors and writes
 * the two saved transforms back.
 */
using UnityEngine;
using DG.Tweening;

public class Answer53 : AnswerBase
{

    //GameObject
    GameObject m_GrpTana9masuObj;               //棚心
    GameObject m_RoomControllerObj;             //部屋コントローラ    
    GameObject m_ItemControllerObj;             //アイテムコントローラ
    GameObject m_OmenKiroObj;
    /// <summary>
    /// The snapshot is read before the SetOmen messages at the end of the backup method, so
    /// restoring returns the transform from when the hint opened, not one those messages may set.
    /// </summary>
    Vector3 m_OmenKiroPosBK;
    Quaternion m_OmenKiroRotateBK;
    GameObject m_OmenSiroObj;
    Vector3 m_OmenSiroPosBK;
    Quaternion m_OmenSiroRotateBK;

    /// <summary>
    /// ゲームオブジェクトの状態を保存する
    /// このメソッドはAnswer毎にOverrideする
    /// </summary>
    protected override void BackUpGameObjectState()
    {
        //棚心
        m_GrpTana9masuObj = GameObject.FindWithTag("GrpTana9masu");

        //部屋コントローラ
        m_RoomControllerObj = GameObject.FindWithTag("RoomController");

        //アイテムコントローラ
        m_ItemControllerObj = GameObject.FindWithTag("ItemController");

        //絵馬黒
        m_OmenKiroObj = m_RoomControllerObj.transform.Find("Room/omen_kiro").gameObject;
        m_OmenKiroPosBK = m_OmenKiroObj.transform.localPosition;
        m_OmenKiroRotateBK = m_OmenKiroObj.transform.localRotation;

        //絵馬白
        m_OmenSiroObj = m_RoomControllerObj.transform.Find("Room/omen_siro").gameObject;
        m_OmenSiroPosBK = m_OmenSiroObj.transform.localPosition;
        m_OmenSiroRotateBK = m_OmenSiroObj.transform.localRotation;

        //一旦黒・白どちらも戻しておく
        m_RoomControllerObj.SendMessage("SetOmenKiro");
        m_RoomControllerObj.SendMessage("SetOmenSiro");


    }

    /// <summary>
    /// オブジェクトの状態を設定する
    /// </summary>
    protected override void SetObjectState()
    {

        // The base keeps a zero-based page index; adding one makes the first page case 1. For
        // example, m_PageNo 4 selects case 5, and any page past 19 matches no case and changes
        // nothing.
        int pageNo = m_PageNo+1;


        // Only case 2 sends this instance, after replacing it with a configured one.
        DispHintItemInfo dispHintItemInfo = new DispHintItemInfo();

        // Each case acts only on its own page, so the scene a page shows also depends on messages
        // earlier pages already sent.
        switch (pageNo)
        {
            case 1:

                //障子を閉める
                m_GrpTana9masuObj.SendMessage("CloseTobira1ForHint");
                m_GrpTana9masuObj.SendMessage("CloseTobira3ForHint");
                m_GrpTana9masuObj.SendMessage("CloseTobira6ForHint");
                m_GrpTana9masuObj.SendMessage("CloseTobira7ForHint");
                m_GrpTana9masuObj.SendMessage("CloseTobira8ForHint");
                break;
            case 2:

                //巻物をアップで表示
                m_ItemControllerObj.SendMessage("DispZoomItemBGForHint", true);
                // Flat scroll view: zero rotation and unit scale, built without the fifth argument
                // that DispTurnMakimono passes.
                dispHintItemInfo = new DispHintItemInfo(Const.Item.MAKIMONO_OPEN,
                                                        new Vector3(-0.01f,-0.0208f,0f),
                                                        new Vector3(0f, 0f, 0f),
                                                        new Vector3(1f, 1f, 1f));
                m_ItemControllerObj.SendMessage("DispHintItem", dispHintItemInfo);

                break;

            case 3:

                // Pages 3, 8 and 13 share the same rotated scroll view.
                DispTurnMakimono();
                
                break;

            case 4:

                //障子を閉める
                m_GrpTana9masuObj.SendMessage("CloseTobira1ForHint");

                break;
            case 5:

                //障子を開ける
                m_GrpTana9masuObj.SendMessage("OpenTobira1ForHint");
                
                break;
            case 6:

                //絵馬白を移動する
                m_RoomControllerObj.SendMessage("SetOmenSiro");

                break;
            case 7:

                //障子を開ける
                m_GrpTana9masuObj.SendMessage("OpenTobira1ForHint");

                //絵馬を４８表示
                m_RoomControllerObj.SendMessage("DispHintOmenSiro");

                break;

            case 8:

                //絵馬白を移動する
                m_RoomControllerObj.SendMessage("SetOmenSiro");

                DispTurnMakimono();

                break;

            case 9:

                //障子を閉める
                m_GrpTana9masuObj.SendMessage("CloseTobira1ForHint");
                m_GrpTana9masuObj.SendMessage("CloseTobira8ForHint");

                break;
            case 10:

                //障子を開ける
                m_GrpTana9masuObj.SendMessage("OpenTobira8ForHint");

                break;

            case 11:
                //絵馬黒を移動する
                m_RoomControllerObj.SendMessage("SetOmenKiro");
                break;

            case 12:
                //障子を開ける
                m_GrpTana9masuObj.SendMessage("OpenTobira8ForHint");

                //絵馬を３２表示
                m_RoomControllerObj.SendMessage("DispHintOmenKiro");
                break;

            case 13:

                //絵馬黒を移動する
                m_RoomControllerObj.SendMessage("SetOmenKiro");

                DispTurnMakimono();

                break;
            case 14:

                //障子を閉める
                m_GrpTana9masuObj.SendMessage("CloseTobira1ForHint");
                // Pages 15 to 19 then step through the doors: each page opens the door the
                // previous page closed and closes the next one, in the order 1, 6, 7, 3, 8. Page
                // 19 only opens 8.
                m_GrpTana9masuObj.SendMessage("CloseTobira3ForHint");
                m_GrpTana9masuObj.SendMessage("CloseTobira6ForHint");
                m_GrpTana9masuObj.SendMessage("CloseTobira7ForHint");
                m_GrpTana9masuObj.SendMessage("CloseTobira8ForHint");

                break;

            case 15:
                //障子を開ける
                m_GrpTana9masuObj.SendMessage("OpenTobira1ForHint");

                //障子を閉める
                m_GrpTana9masuObj.SendMessage("CloseTobira6ForHint");

                break;
            case 16:
                //障子を開ける
                m_GrpTana9masuObj.SendMessage("OpenTobira6ForHint");

                //障子を閉める
                m_GrpTana9masuObj.SendMessage("CloseTobira7ForHint");

                break;
            case 17:
                //障子を開ける
                m_GrpTana9masuObj.SendMessage("OpenTobira7ForHint");

                //障子を閉める
                m_GrpTana9masuObj.SendMessage("CloseTobira3ForHint");

                break;
            case 18:
                //障子を開ける
                m_GrpTana9masuObj.SendMessage("OpenTobira3ForHint");

                //障子を閉める
                m_GrpTana9masuObj.SendMessage("CloseTobira8ForHint");

                break;
            case 19:
                //障子を開ける
                m_GrpTana9masuObj.SendMessage("OpenTobira8ForHint");

                break;

        }

    }


    /// <summary>
    /// The base's DispPage has already deleted the zoom item and hidden its background before
    /// SetObjectState runs, so this turns the background on again and shows the scroll. It uses a
    /// different offset, rotation (0, 180, 90) and a trailing true.
    /// </summary>
    private void DispTurnMakimono()
    {
        //巻物をアップで表示



        m_ItemControllerObj.SendMessage("DispZoomItemBGForHint", true);
        DispHintItemInfo dispHintItemInfo = new DispHintItemInfo(Const.Item.MAKIMONO_OPEN,
                                                                new Vector3(0.002f, -0.0148f, 0f),
                                                                new Vector3(0f, 180f, 90f),
                                                                new Vector3(1f, 1f, 1f),
                                                                true);
        m_ItemControllerObj.SendMessage("DispHintItem", dispHintItemInfo);

    }
    /// <summary>
    /// ゲームオブジェクトを戻す
    /// このメソッドはAnswer毎にOverrideする
    /// </summary>
    protected override void RestoreGameObject()
    {

        //障子を戻す
        m_GrpTana9masuObj.SendMessage("RestoreTobira1");
        m_GrpTana9masuObj.SendMessage("RestoreTobira3");
        m_GrpTana9masuObj.SendMessage("RestoreTobira6");
        m_GrpTana9masuObj.SendMessage("RestoreTobira7");
        m_GrpTana9masuObj.SendMessage("RestoreTobira8");

        //絵馬黒を戻す
        m_OmenKiroObj.transform.localPosition = m_OmenKiroPosBK;
        m_OmenKiroObj.transform.localRotation = m_OmenKiroRotateBK;

        //絵馬白を戻す
        m_OmenSiroObj.transform.localPosition = m_OmenSiroPosBK;
        m_OmenSiroObj.transform.localRotation = m_OmenSiroRotateBK;
    }

}
