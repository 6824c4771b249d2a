/*
 * Shows a UV lamp image while the SIGAISEN_LIGHT item is selected. Using the item turns the image
 * on and saves SHIKAKE20 once per showing. Update hides the image again and resets the flag as
 * soon as that item stops being selected.
 */
using UnityEngine;

public class Screen351 : MonoBehaviour 
{
    //オブジェ
    public GameObject       m_UVLightObj;           //UVランプイメージ

    //フラグ
    bool                    m_OnUVLight;            //UVランプを使用中
    
    void    Start() {
        m_UVLightObj.SetActive(false);
    }

    void    Update() {
        if (m_OnUVLight && ApplicationController.itemInfo[Const.Item.SIGAISEN_LIGHT] != Const.ItemInfo.SELECT_ITEM) {
            m_UVLightObj.SetActive(false);
            m_OnUVLight = false;
        }
    }

    //シガイセンライト使用
    public void OnUseItemButton() {
        //シガイセンライトを持っていないとき
        if (ApplicationController.itemInfo[Const.Item.SIGAISEN_LIGHT] != Const.ItemInfo.SELECT_ITEM) return;

        //すでに使用中
        if (m_OnUVLight) return;

        m_UVLightObj.SetActive(true);
        ApplicationController.SaveEventInfoProc(Const.Event.SHIKAKE20);
        m_OnUVLight = true;
    }

}
