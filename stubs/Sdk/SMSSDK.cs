// Stand-in for SMSSDK (phone verification by text message): no text message can be sent from this
// machine, so code requests and the register page answer the handler, on a later frame, with an error.
using System.Collections;
using UnityEngine;

namespace cn.SMSSDK.Unity
{
    public enum ActionType
    {
        ActionGetVerificationCode,
        ActionSubmitVerificationCode,
        ActionGetVersion,
    }

    public enum CodeType
    {
        SMS,
    }

    public class UserInfo
    {
    }

    public interface SMSSDKHandler
    {
        void onComplete(int action, object resp);
        void onError(int action, object resp);
    }

    public class SMSSDK : MonoBehaviour
    {
        public string appKey;
        public string appSerect;
        public bool isWarn;

        private SMSSDKHandler m_handler;

        public void Init()
        {
        }

        public void setHandler(SMSSDKHandler handler)
        {
            m_handler = handler;
        }

        public void getCode(CodeType type, string phone, string zone, string tempCode)
        {
            // Unlike SMSSDK, which has its service text a verification code to the phone, this
            // stub sends nothing and gives the handler's onError for this action one frame later.
            StartCoroutine(Answer(false, ActionType.ActionGetVerificationCode, "no SMS service on this machine"));
        }

        public void showRegisterPage(CodeType type, string tempCode)
        {
            StartCoroutine(Answer(false, ActionType.ActionSubmitVerificationCode, "no SMS service on this machine"));
        }

        public void getVersion()
        {
            StartCoroutine(Answer(true, ActionType.ActionGetVersion, "stand-in"));
        }

        private IEnumerator Answer(bool complete, ActionType action, string resp)
        {
            yield return null;
            if (m_handler == null)
                yield break;
            if (complete)
                m_handler.onComplete((int)action, resp);
            else
                m_handler.onError((int)action, resp);
        }
    }
}
