/*
 * In Awake, makes this object's UI Image white at alpha 150 when
 * ApplicationController.m_OnDispButtonArea is set and fully transparent otherwise, so the area
 * shows only with that flag on.
 */
using UnityEngine;

public class DebugColorForButton : MonoBehaviour
{
    // Use this for initialization
    void Awake()
    {
        if (ApplicationController.m_OnDispButtonArea)
        {
            gameObject.GetComponent<UnityEngine.UI.Image>().color = new Color32(255, 255, 255, 150);
        }
        else
        {
            gameObject.GetComponent<UnityEngine.UI.Image>().color = new Color32(255, 255, 255, 0);
        }
    }
}
