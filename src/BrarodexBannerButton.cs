using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using DG.Tweening;

public class BrarodexBannerButton : MonoBehaviour
{
    RawImage rawImage;

    void Start()
    {
        rawImage = GetComponent<RawImage>();
        // Hidden until the download finishes or times out; OnBrarodexBannerButton ignores taps
        // while it is hidden.
        rawImage.enabled = false;

        StartCoroutine(GetBannerImage());
    }

    IEnumerator GetBannerImage()
    {
        // 画像取得
        string url = "https://banner.example/escape/banner.png";
        // The request starts here and runs in the background while the loop below polls it once
        // per frame.
        WWW www = new WWW(url);

        //最大3秒まで待つ。
        float timer = 0.0f;
        // Waits at most about 3 seconds of frame time, measured with Time.deltaTime, so a paused
        // timescale stretches the wait.
        while (timer < 3.0f)
        {
            timer += Time.deltaTime;

            if (www.isDone)
            {
                break;
            }
            yield return null;
        }

        //取得が完了した場合
        if (www.isDone)
        {
            //エラーチェック
            if (string.IsNullOrEmpty(www.error))
            {
                // 取得したtextureを表示する
                rawImage.texture = www.textureNonReadable;
                // Resizes the RawImage to the downloaded texture's pixel size, so the banner's
                // layout follows the image file.
                rawImage.SetNativeSize();
            }
            // Shown whether or not the request reported an error; on error the RawImage keeps the
            // texture it already had.
            rawImage.enabled = true;

        }

        //もし取得に3秒以上かかったら諦める
        else
        {
            // After the timeout the banner is still shown, with the texture already on the
            // RawImage, and taps open the store.
            rawImage.enabled = true;
        }
        // Ends the request, which after the timeout may still be downloading.
        www.Dispose();
    }

    public void OnBrarodexBannerButton()
    {
        if (!rawImage.enabled)
        {
            return;
        }

        //ショップへ遷移
        Application.OpenURL("https://play.google.com/store/apps/dev?id=DEVELOPER_ID");
    }
}
