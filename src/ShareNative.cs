using UnityEngine;
using System;
using XLua;

[LuaCallCSharp]
public class ShareNative
{
    /// <summary>
    /// App分享
    /// </summary>
    /// <param name="msgTitle"></param>
    /// <param name="msgText"></param>
	public static void DoShare(string msgTitle, string msgText, string url,Texture2D texture, string imgPath, Action<ShareStatus> shareCallback = null)
    {
#if UNITY_ANDROID && !UNITY_EDITOR
        AndroidShare.DoShare(msgTitle, msgText, url, imgPath, shareCallback);
#else
        IOSShare.DoShare(msgText, texture, shareCallback);
#endif
    }

}
