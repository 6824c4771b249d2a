/*
 * Shows the closed ceiling while SHIKAKE14 is off and the open one once it is on; Screen436 sets
 * that flag.
 */
using UnityEngine;

public class Screen430 : MonoBehaviour 
{
    //オブジェ
    public GameObject       m_CloseTenjoObj;            //閉じている天井
    public GameObject       m_OpenTenjoObj;             //開いている天井

	void Start() {
        m_CloseTenjoObj.SetActive((ApplicationController.eventInfo[Const.Event.SHIKAKE14] == Const.EventInfo.OFF));
        m_OpenTenjoObj.SetActive((ApplicationController.eventInfo[Const.Event.SHIKAKE14] == Const.EventInfo.ON));
    }
}
