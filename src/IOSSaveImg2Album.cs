/*
 * Keeps one save callback and passes native success or failure messages on to it as
 * SaveImageStatus values. Both handlers queue the call on SyncEventHelper rather than calling back
 * inside the native message. The component is attached to the shared bridge object the first time
 * the class is used.
 */
#region using

using System;
using UnityEngine;

#endregion

public class IOSSaveImg2Album : MonoBehaviour
{
    #region private field

    static IOSSaveImg2Album m_instance = PlatformBridge.AddMisComponet<IOSSaveImg2Album>();

    static Action<SaveImageStatus> m_saveImgCallback;

    #endregion

    #region public method

    public static void DoSaveImage(string name, byte[] bytes
        , Action<SaveImageStatus> saveCallback = null)
    {
        // Only the latest callback is kept; a later call replaces the earlier one.
        IOSSaveImg2Album.m_saveImgCallback = saveCallback;
    }

    #endregion

    #region private method

    void OnNativeSaveImg2AlbumFailed()
    {
        // The callback field is read when the queued delegate runs, not when the native message
        // arrives.
        SyncEventHelper.Instance.AddEvent(delegate() {
            if (m_saveImgCallback != null)
                m_saveImgCallback(SaveImageStatus.Failed);
        });
    }

    void OnNativeSaveImg2AlbumSucc()
    {
        SyncEventHelper.Instance.AddEvent(delegate () {
            if (m_saveImgCallback != null)
                m_saveImgCallback(SaveImageStatus.Succ);
        });
    }

    #endregion
}
