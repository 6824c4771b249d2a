/*
 * Handles a tap on a store button: it plays the tap sound, punch-scales the child named "Image",
 * and opens the developer's store page only after that 0.2 s tween completes.
 */
using UnityEngine;
using GameData;
using DG.Tweening;

public class BrarodexButton : MonoBehaviour
{
    bool m_OnButton = false;

    public void OnBrarodexButton()
    {
        if (m_OnButton)
        {
            return;
        }
        // Stays true until the tween's OnComplete runs, so taps made during the animation return
        // early.
        m_OnButton = true;

        GameObject.FindWithTag("AudioMixerController").SendMessage("PlayTapSound");

        GameObject imageObj = gameObject.transform.Find("Image").gameObject;
        imageObj.transform.DOPunchScale(new Vector3(0.5f, 0.5f, 0.5f), 0.2f, 1, 0).OnComplete(() => {
            m_OnButton = false;

            //ショップへ遷移
            Application.OpenURL("https://play.google.com/store/apps/dev?id=DEVELOPER_ID");

        });

    }
}
