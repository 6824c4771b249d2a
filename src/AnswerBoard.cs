/*
 * Hosts a hint. Start shows the hint UI and hides the item slot. It saves the main camera's
 * position, rotation and FOV, records and hides a ring image, and turns two ambient sounds off. It
 * then loads the prefab for ApplicationController.hintNo from Resources and parents it here.
 * CloseProc, sent by the child's close button, clears the zoom, brings back the UI, slot, camera,
 * image state and sounds, and destroys this object along with the child.
 */
using UnityEngine;

public class AnswerBoard : MonoBehaviour
{

    //カメラＯＢ
    Vector3 m_CameraPos;                //カメラ初期位置
    Vector3 m_CameraRotate;             //カメラ初期回転
    float m_CameraFOV;                  //カメラ初期FOV

    GameObject m_BoenkyoCircleImageObj; //暴炎鏡赤枠イメージ
    bool m_BoenkyoCircleImageStatus;    //暴炎鏡赤枠イメージの表示状態

    void Start()
    {

        //ヒントＵＩを表示
        GameObject.FindWithTag("UIController").SendMessage("DispHintUI");

        //アイテムスロットを非表示にする
        GameObject.FindWithTag("ItemController").SendMessage("SetActiveItemSlot", false);

        //カメラ位置を保存する
        m_CameraPos = Camera.main.transform.localPosition;
        // Rotation is kept as Euler angles and turned back into a quaternion in CloseProc.
        m_CameraRotate = Camera.main.transform.localRotation.eulerAngles;
        m_CameraFOV = Camera.main.fieldOfView;

        m_BoenkyoCircleImageObj = GameObject.FindWithTag("ItemController").transform.Find("ItemBGCanvas/boenkyoCircleImage").gameObject;
        m_BoenkyoCircleImageStatus = m_BoenkyoCircleImageObj.activeSelf;

        m_BoenkyoCircleImageObj.SetActive(false);

        //擬音 虫の声と雨音 OFF
        GameObject.FindWithTag("AudioMixerController").SendMessage("OffSoundKajika");
        GameObject.FindWithTag("AudioMixerController").SendMessage("OffSoundRain");


        //ApplicationControllerからヒント番号取得
        string answerName = "Answer/Answer" + ApplicationController.hintNo;
        GameObject answerObj;
        answerObj = (GameObject)Instantiate(Resources.Load(answerName));
        // Parenting here lets AnswerBase's transform.parent.SendMessage("CloseProc") reach this
        // object; false keeps the prefab's local layout.
        answerObj.transform.SetParent(this.gameObject.transform, false);
        answerObj.transform.localPosition = new Vector3(0, 0, 0);
    }

    void CloseProc()
    {
        // ズームを解除
        GameObject.FindWithTag("ItemController").SendMessage("DeleteZoomItem");

        //アイテムを拡大表示の背景を戻す
        GameObject.FindWithTag("ItemController").SendMessage("DispZoomItemBGForHint", false);

        //ヒントＵＩを戻す
        GameObject.FindWithTag("UIController").SendMessage("UnDispHintUI");

        //アイテムスロットを戻す
        GameObject.FindWithTag("ItemController").SendMessage("SetActiveItemSlot", true);

        //カメラ位置を戻す
        Camera.main.transform.localPosition = m_CameraPos;
        Camera.main.transform.localRotation = Quaternion.Euler(m_CameraRotate);
        Camera.main.fieldOfView = m_CameraFOV;

        // Restores whatever visibility the image had before the hint opened.
        m_BoenkyoCircleImageObj.SetActive(m_BoenkyoCircleImageStatus);

        //擬音 虫の声と雨音 ON
        GameObject.FindWithTag("AudioMixerController").SendMessage("OnSoundKajika");
        GameObject.FindWithTag("AudioMixerController").SendMessage("OnSoundRain");

        //自身を削除する
        Destroy(this.gameObject);
    }

}
