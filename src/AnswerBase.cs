/*
 * Drives a paged hint panel; subclasses fill in three hooks. Start collects the arrow and close
 * buttons and builds one child per m_ScreenNo entry. It hides them all, calls
 * BackUpGameObjectState, then shows the first page. Each DispPage shows the current child, clears
 * the zoom item and runs SetObjectState. It then moves the camera for that page's screen number,
 * updates the arrows and may record an event. The arrows change the page only after a short
 * punch-scale tween. Close runs RestoreGameObject and then asks the parent to CloseProc.
 */
using UnityEngine;
using DG.Tweening;

public class AnswerBase : MonoBehaviour
{

    /// <summary>
    /// Index i holds the child named "Page" plus (i + 1).
    /// </summary>
    private GameObject[] m_PageObj;                     //画面のゲームオブジェクト
    private int m_PageCount;

    /// <summary>
    /// 画面Noを保存する入れ物。
    /// この配列の要素数がページ数になる
    /// </summary>
    public int[] m_ScreenNo = new int[2];

    public bool m_OnEvent;                              //イベント時のページ有り無しフラグ
    public int m_EventNo;                               //イベント番号
    /// <summary>
    /// One-based page number that triggers the event save; 0 means none.
    /// </summary>
    public int m_SaveEventPageNo;                       //保存イベント時のページNo

    /// <summary>
    /// Zero-based index into both m_PageObj and m_ScreenNo.
    /// </summary>
    protected int m_PageNo;                             //ページNo
    /// <summary>
    /// Set while an arrow tween runs, so taps during it are dropped; cleared in the tween's
    /// OnComplete.
    /// </summary>
    private bool m_OnButton;                            //左右ボタン押下状態
    /// <summary>
    /// Never cleared in this class, so the close button acts once per instance.
    /// </summary>
    private bool m_OnClose;                             //閉じるボタン押下状態

    //GameObject
    GameObject m_RightButtonObj;                        //右ボタンゲームオブジェクト
    GameObject m_LeftButtonObj;                         //左ボタンゲームオブジェクト
    GameObject m_CloseImageObj;                         //閉じるボタンのイメージ

    void Start()
    {

        //右ボタンゲームオブジェクト
        m_RightButtonObj = gameObject.transform.Find("HintRightButton").gameObject;

        //左ボタンゲームオブジェクト
        m_LeftButtonObj = gameObject.transform.Find("HintLeftButton").gameObject;

        //閉じるボタンのイメージ
        m_CloseImageObj = gameObject.transform.Find("HintCloseButton/CloseImage").gameObject;

        //３：４画面なら左右のボタンを移動
        if(ApplicationController.onAspect34)
        {
            // Under a 3:4 screen the arrows sit at x ±310, y -378.
            m_RightButtonObj.transform.localPosition = new Vector3(310f, -378f, 0f);
            m_LeftButtonObj.transform.localPosition = new Vector3(-310f, -378f, 0f);
        }
        

        //ページゲームオブジェクトを作成
        m_PageCount = m_ScreenNo.Length;
        m_PageObj = new GameObject[m_PageCount];
        for (int i = 0; i < m_PageObj.Length; i++)
        {
            string pageGameObjName = "Page" + (i + 1);
            m_PageObj[i] = gameObject.transform.Find(pageGameObjName).gameObject;
        }

        //全ページを非表示にする
        for (int i = 0; i < m_PageObj.Length; i++)
        {
            //非表示にする
            m_PageObj[i].SetActive(false);
        }

        ///ゲームオブジェクトの状態を保存する
        BackUpGameObjectState();

        //ページを表示する
        DispPage();

    }
    /// <summary>
    /// ページを表示する
    /// </summary>
    private void DispPage()
    {

        //指定ページを表示
        m_PageObj[m_PageNo].SetActive(true);

        //アイテム削除
        GameObject.FindWithTag("ItemController").SendMessage("DeleteZoomItem");
        // Clearing the zoom first means a page that shows an item starts from an empty zoom view.
        GameObject.FindWithTag("ItemController").SendMessage("DispZoomItemBGForHint",false);

        //オブジェクトの状態を設定する
        SetObjectState();

        //カメラ位置の設定
        SetCameraPos();

        //ボタン表示設定
        SetDispButton();

        //イベント情報保存
        SaveEventInfo();

    }

    /// <summary>
    /// ゲームオブジェクトの状態を保存する
    /// このメソッドでゲームオブジェクトの状態を保存する
    /// このメソッドはAnswer毎にOverrideする
    /// </summary>
    protected virtual void BackUpGameObjectState()
    {
    }

    /// <summary>
    /// カメラ位置の設定
    /// </summary>
    private void SetCameraPos()
    {
        SetCameraPos setCameraPos = new SetCameraPos();
        // Camera pose comes from the current page's screen number; field of view uses the 9:19
        // value when that aspect flag is set.
        ScreenCameraInfo screenCameraInfo = setCameraPos.ScreenPos(m_ScreenNo[m_PageNo]);

        GameObject cameraObj = Camera.main.gameObject;
        cameraObj.transform.localPosition = screenCameraInfo.cameraPos;
        cameraObj.transform.localRotation = Quaternion.Euler(screenCameraInfo.cameraRotate);

        if (ApplicationController.onAspect919)
        {
            cameraObj.GetComponent<Camera>().fieldOfView = screenCameraInfo.camera919FOV;
        }
        else
        {
            cameraObj.GetComponent<Camera>().fieldOfView = screenCameraInfo.cameraFOV;
        }
    }

    /// <summary>
    /// ボタン表示設定
    /// </summary>
    private void SetDispButton()
    {
        //右・左ボタンを非表示
        m_RightButtonObj.SetActive(false);
        m_LeftButtonObj.SetActive(false);

        //ページ数を取得
        int maxPageNo = m_PageObj.Length - 1;

        //最大ページでない場合は右ボタンを表示する
        if (m_PageNo < maxPageNo)
        {
            m_RightButtonObj.SetActive(true);
        }

        //先頭ページでない場合は左ボタンを表示する
        if (m_PageNo > 0)
        {
            m_LeftButtonObj.SetActive(true);
        }

    }

    /// <summary>
    /// 右ボタン押下
    /// </summary>
    void OnRightButton()
    {

        if (m_OnButton)
        {
            return;
        }
        m_OnButton = true;

        GameObject.FindWithTag("AudioMixerController").SendMessage("PlaySystemButtonTapSound");

        // Punch of 0.5 over 0.1 seconds, one vibration, elasticity 0; the page switch waits for
        // OnComplete.
        m_RightButtonObj.transform.Find("RightImageObj").transform.DOPunchScale(new Vector3(0.5f, 0.5f, 0.5f), 0.1f, 1, 0f)
            .OnComplete(() =>
            {
                //表示ページを非表示にする
                m_PageObj[m_PageNo].SetActive(false);

                //ページNoを変更する
                m_PageNo++;

                //ページを表示する
                DispPage();

                m_OnButton = false;
            });
    }

    /// <summary>
    /// オブジェクトの状態を設定する
    /// </summary>
    protected virtual void SetObjectState()
    {
    }

    /// <summary>
    /// イベント情報保存
    /// </summary>
    private void SaveEventInfo()
    {

        //退避先のページがない場合は保存対象無し
        if (!m_OnEvent)
        {
            return;
        }

        ///0ページの場合は対象外・・・このルートはないか？（念のため）
        if (m_SaveEventPageNo == 0)
        {
            // Page numbers here are one-based, so 0 would never match m_PageNo + 1.
            return;
        }


        ///保存対象の場合は保存を行う
        if (m_SaveEventPageNo == m_PageNo + 1 &&                             //イベント保存対象のページ(保存するページはm_PageNo+1)の場合
         ApplicationController.eventInfo[m_EventNo] == Const.EventInfo.OFF)  //イベントが未起動の場合
        {
            //イベント状態を保存する
            ApplicationController.SaveEventInfoProc(m_EventNo);
        }

    }

    /// <summary>
    /// 左ボタン押下
    /// </summary>
    void OnLeftButton()
    {

        if (m_OnButton)
        {
            return;
        }
        m_OnButton = true;

        GameObject.FindWithTag("AudioMixerController").SendMessage("PlaySystemButtonTapSound");

        m_LeftButtonObj.transform.Find("LeftImageObj").transform.DOPunchScale(new Vector3(0.5f, 0.5f, 0.5f), 0.1f, 1, 0f)
                .OnComplete(() =>
                {
                    //表示ページを非表示にする
                    m_PageObj[m_PageNo].SetActive(false);

                    //ページNoを変更する
                    m_PageNo--;

                    //ページを表示する
                    DispPage();

                    m_OnButton = false;
                });
    }

    /// <summary>
    /// 閉じるボタン押下
    /// </summary>
    void OnCloseButton()
    {

        // A second tap while closing is ignored, so the restore and CloseProc run once.
        if (m_OnClose) return;
        m_OnClose = true;

        GameObject.FindWithTag("AudioMixerController").SendMessage("PlaySystemButtonTapSound");

        // Restore runs inside OnComplete and before CloseProc, so subclasses undo their changes
        // while the parent is still alive.
        m_CloseImageObj.transform.DOPunchScale(new Vector3(0.5f, 0.5f, 0.5f), 0.1f, 1, 0f)
        .OnComplete(() =>
        {
            //ゲームオブジェクトを戻す
            RestoreGameObject();

            //閉じる処理を実行
            transform.parent.SendMessage("CloseProc");
        });

    }


    /// <summary>
    /// ゲームオブジェクトを戻す
    /// このメソッドはAnswer毎にOverrideする
    /// </summary>
    protected virtual void RestoreGameObject()
    {
    }

}
