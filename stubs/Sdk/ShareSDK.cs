// Stand-in for ShareSDK (QQ and WeChat sign-in): no platform client is on this machine, so every
// authorization answers its handler, on a later frame, with Fail.
using System.Collections;
using UnityEngine;

namespace cn.sharesdk.unity3d
{
    public enum PlatformType
    {
        QQ,
        WeChat,
    }

    public enum ResponseState
    {
        Success,
        Fail,
        Cancel,
    }

    public class ShareSDK : MonoBehaviour
    {
        public delegate void EventHandler(int reqID, ResponseState state, PlatformType type, Hashtable data);

        public string appKey;
        public string appSecret;
        public DevInfoSet devInfo = new DevInfoSet();
        public EventHandler authHandler;

        private int m_reqID;

        public void Authorize(PlatformType platform)
        {
            StartCoroutine(AuthorizeOver(++m_reqID, platform));
        }

        public bool IsAuthorized(PlatformType platform)
        {
            // Always false here, whereas ShareSDK answers from the platform's stored sign-in.
            return false;
        }

        private IEnumerator AuthorizeOver(int reqID, PlatformType platform)
        {
            yield return null;
            if (authHandler != null)
                authHandler(reqID, ResponseState.Fail, platform, null);
        }
    }

    public class DevInfoSet
    {
        public QQ qq = new QQ();
        public WeChat wechat = new WeChat();
    }

    public class DevInfo
    {
        public string SortId;
    }

    public class QQ : DevInfo
    {
        public string AppId;
        public string AppKey;
    }

    public class WeChat : DevInfo
    {
        public string AppId;
        public string AppSecret;
    }

    public class AliSocial : DevInfo
    {
        public string AppId;
    }

    public class GooglePlus : DevInfo
    {
        public string ClientID;
        public string RedirectUrl;
        public bool ShareByAppClient;
    }

    public class Instagram : DevInfo
    {
        public string ClientId;
        public string ClientSecret;
        public string RedirectUri;
    }

    public class Instapaper : DevInfo
    {
        public string ConsumerKey;
        public string ConsumerSecret;
    }
}
