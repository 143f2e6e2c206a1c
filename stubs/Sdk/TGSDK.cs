// Stand-in for Yomob's TGSDK ad SDK: a rewarded video that "plays" for AdSeconds and is always watched to its end.
// As from the native side, every callback comes on a later frame, on the main thread.
using System;
using System.Collections;
using UnityEngine;

namespace Together
{
    public static class TGSDK
    {
        private const float AdSeconds = 1f;

        public static Action<string> SDKInitFinishedCallback;
        public static Action<string> PreloadAdSuccessCallback;
        public static Action<string> PreloadAdFailedCallback;
        public static Action<string, string> AdShowSuccessCallback;
        public static Action<string, string, string> AdShowFailedCallback;
        public static Action<string, string, bool> AdCloseCallback;

        public static bool IsInit { get; private set; }

        private static bool m_adReady;
        private static bool m_showing;
        private static TGSDKRunner m_runner;

        // The object that brings the callbacks; made again when a new start has destroyed it.
        private static TGSDKRunner Runner
        {
            get
            {
                if (m_runner == null)
                {
                    m_runner = new GameObject("TGSDK").AddComponent<TGSDKRunner>();
                    UnityEngine.Object.DontDestroyOnLoad(m_runner.gameObject);
                }
                return m_runner;
            }
        }

        public static void Initialize(string appId)
        {
            IsInit = true;
            Runner.StartCoroutine(Later(0f, () =>
            {
                if (SDKInitFinishedCallback != null)
                    SDKInitFinishedCallback("TGSDK init finished: " + appId);
            }));
        }

        public static void PreloadAd()
        {
            Runner.StartCoroutine(Later(0f, () =>
            {
                m_adReady = true;
                if (PreloadAdSuccessCallback != null)
                    PreloadAdSuccessCallback("ad loaded");
            }));
        }

        public static bool CouldShowAd(string sceneId)
        {
            // The scene id is ignored: one ready flag serves every scene, and showing an ad never
            // clears it, so here one PreloadAd is enough for any number of ads.
            return m_adReady && !m_showing;
        }

        public static void ShowAd(string sceneId)
        {
            if (!CouldShowAd(sceneId))
            {
                Runner.StartCoroutine(Later(0f, () =>
                {
                    if (AdShowFailedCallback != null)
                        AdShowFailedCallback(sceneId, "rewarded video", "no ad ready");
                }));
                return;
            }
            m_showing = true;
            Runner.StartCoroutine(Later(0f, () =>
            {
                if (AdShowSuccessCallback != null)
                    AdShowSuccessCallback(sceneId, "rewarded video");
            }));
            Runner.StartCoroutine(Later(AdSeconds, () =>
            {
                m_showing = false;
                if (AdCloseCallback != null)
                    AdCloseCallback(sceneId, "rewarded video", true);
            }));
        }

        private static IEnumerator Later(float seconds, Action action)
        {
            if (seconds > 0f)
                yield return new WaitForSeconds(seconds);
            else
                yield return null;
            action();
        }
    }

    public class TGSDKRunner : MonoBehaviour
    {
    }
}
