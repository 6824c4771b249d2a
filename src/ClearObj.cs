/*
 * On each enable, activates the Arabic text object when the app language is ARABIC and the other
 * text object for every other language, so exactly one of the two is shown.
 */
using UnityEngine;

public class ClearObj : MonoBehaviour
{
    public GameObject m_TextObj;
    public GameObject m_ARTextObj;

    // Use this for initialization
    void OnEnable()
    {
        if (ApplicationController.language == Const.Language.ARABIC)
        {
            m_TextObj.SetActive(false);
            m_ARTextObj.SetActive(true);
        }
        else
        {
            m_TextObj.SetActive(true);
            m_ARTextObj.SetActive(false);
        }
    }
}
