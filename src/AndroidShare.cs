/*
 * Starts a native share through a static Java class and reports back once the app has focus again.
 * One component, found or added on the shared bridge object, runs the coroutine and receives
 * Unity's focus messages, which set a shared static flag. A second flag turns away new requests
 * while one is waiting. The callback only ever receives Succ, because regaining focus is the only
 * outcome the code observes.
 */
#region using

using System;
using System.Collections;
using UnityEngine;

#endregion

public class AndroidShare : MonoBehaviour
{
    #region private field

    static AndroidJavaClass m_ajc = new AndroidJavaClass(
"com.pelsalia.share.Share");
    /// <summary>
    /// The static initializer attaches this component to the bridge object when the class is first
    /// used, so the coroutine and focus messages have a host.
    /// </summary>
    static AndroidShare m_instance = PlatformBridge.AddMisComponet<AndroidShare>();
    static bool m_isProcessing;
    static bool m_isFocus;
    static Action<ShareStatus> m_onShareCallback;

    #endregion

    #region public method

    public static void DoShare(string msgTitle, string msgText, string url,
        string imgPath , Action<ShareStatus> shareCallback = null)
    {
        // A call made while another share is waiting is dropped, and its callback is never
        // invoked.
        if (AndroidShare.m_isProcessing)
        {
            UnityEngine.Debug.Log("[ShareNative]share is processing!!!");
            return;
        }

        AndroidShare.m_onShareCallback = shareCallback;
        AndroidShare.m_instance.StartCoroutine(AndroidShare.ShareCoroutine(
msgTitle, msgText, url, imgPath));
    }

    #endregion

    #region private method

    static IEnumerator ShareCoroutine(string msgTitle, string msgText, string url, string imgPath)
    {
        AndroidShare.m_isProcessing = true;
        AndroidShare.m_ajc.CallStatic("doShare", msgTitle, msgText, url, imgPath);
        // The coroutine resumes on the first frame in which OnApplicationFocus has last reported
        // true.
        yield return new WaitUntil(() =>
        {
            return AndroidShare.m_isFocus;
        });
        AndroidShare.m_isProcessing = false;

        if (AndroidShare.m_onShareCallback != null)
            AndroidShare.m_onShareCallback(ShareStatus.Succ);
    }

    void OnApplicationFocus(bool focus)
    {
        m_isFocus = focus;
    }
    #endregion
}
