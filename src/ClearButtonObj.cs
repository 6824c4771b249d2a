/*
 * Drives the clear screen's title and review buttons, which share the m_OnButton flag. Each enable
 * clears the flag and starts a 4 s timer that asks ReviewManager for a review unless a button was
 * tapped first. The title button punch-scales its image and then, in debug builds, goes straight
 * to the title; otherwise it shows an interstitial ad and goes to the title 0.5 s later. The
 * review button opens the store page and clears the flag again.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;
using GameData;

public class ClearButtonObj : MonoBehaviour
{
    public GameObject m_TitleImageObj;
    public GameObject m_ReviewImageObj;

    bool m_OnButton = false;

    void OnEnable()
    {
        m_OnButton = false;
        StartCoroutine("CoDispReview");
    }

    IEnumerator CoDispReview()
    {
        // Checked after the wait, so a tap on either button within the 4 s cancels the review
        // request.
        yield return new WaitForSeconds(4.0f);
        if (!m_OnButton)
        {
            SingletonMonoBehaviour<ReviewManager>.Instance.RequestReview();
        }
    }

    public void OnGoTitleButton()
    {
        if (m_OnButton)
        {
            return;
        }
        // Never cleared on this path, so once the title is chosen both buttons stay blocked until
        // the next OnEnable.
        m_OnButton = true;

        GameObject.FindWithTag("AudioMixerController").SendMessage("PlaySystemButtonTapSound");

        m_TitleImageObj.transform.DOPunchScale(new Vector3(0.5f, 0.5f, 0.5f), 0.2f, 1, 0).OnComplete(() => {
            if (UnityEngine.Debug.isDebugBuild)
            {
                GameObject.FindWithTag("UIController").SendMessage("DispTitle");
            }
            else
            {
                GameObject.FindWithTag("AdController").GetComponent<AdController>().ShowMovieInterstitialAds();
                StartCoroutine("CoDispTitle");

            }
        });
    }

    IEnumerator CoDispTitle()
    {
        yield return new WaitForSeconds(0.5f);
        GameObject.FindWithTag("UIController").SendMessage("DispTitle");

    }

    public void OnReviewButton()
    {
        if (m_OnButton)
        {
            return;
        }
        m_OnButton = true;

        GameObject.FindWithTag("AudioMixerController").SendMessage("PlaySystemButtonTapSound");

        m_ReviewImageObj.transform.DOPunchScale(new Vector3(0.5f, 0.5f, 0.5f), 0.2f, 1, 0).OnComplete(() => {
            Application.OpenURL("https://play.google.com/store/apps/details?id=APP_PACKAGE_ID");
            //解散
            m_OnButton = false;

        });

    }

}
