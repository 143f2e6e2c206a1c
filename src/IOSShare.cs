/*
 * Opens the native share with a text and an optional texture. Native success and cancel messages
 * become ShareStatus.Succ and ShareStatus.Failed for the stored callback. Both handlers queue
 * their work on SyncEventHelper instead of calling back directly. The component is attached to the
 * shared bridge object by the static initializer the first time the class is used.
 */
#region using

using System;
using UnityEngine;

#endregion

/// <summary>
/// ios分享
/// </summary>
public class IOSShare : MonoBehaviour
{
    #region private field

    static Action<ShareStatus> m_onShareCallback;

    static IOSShare m_instance = PlatformBridge.AddMisComponet<IOSShare>();

    #endregion

    #region public method

    /// <summary>
    /// Stores the callback for the native success or cancel message, then opens the native share.
    /// </summary>
    public static void DoShare(string text, Texture2D texture = null
        , Action<ShareStatus> shareCallback = null)
    {
        // Only the latest callback is kept, so a reply arriving after a newer DoShare call reaches
        // the newer callback.
        IOSShare.m_onShareCallback = shareCallback;
        UnityEngine.Debug.Log("NativeShare");
        NativeShare.Share(text, texture);
    }

    #endregion

    #region private method

    void OnNativeShareSuccess(string result)
    {
        SyncEventHelper.Instance.AddEvent(delegate() {
            Debug.Log("[IOSShare]OnNativeShareCancel : " + result);
            if (m_onShareCallback != null)
                m_onShareCallback(ShareStatus.Succ);
        });
    }

    void OnNativeShareCancel(string result)
    {
        // A cancel is reported to the callback as Failed.
        SyncEventHelper.Instance.AddEvent(delegate() {
            Debug.Log("[IOSShare]OnNativeShareCancel : " + result);
            if (m_onShareCallback != null)
                m_onShareCallback(ShareStatus.Failed);
        });
    }

    #endregion
}
