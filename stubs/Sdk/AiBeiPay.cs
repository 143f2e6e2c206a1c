// Stand-in for the AiBei (iapppay) billing SDK's Android side, reached through AndroidJavaObject: no payment
// can be taken on this machine, so every order is answered unpaid (a code other than 0).
using System.Reflection;
using UnityEngine;

namespace com.pelsalia.aibeipay
{
    public class AiBeiPay
    {
        private string m_appId;

        public AiBeiPay(string appId)
        {
            m_appId = appId;
        }

        public void doPay(string userId, string waresId, string channel, string payUrl, string queryUrl, AndroidJavaProxy callback)
        {
            Debug.LogFormat("[AiBeiPay]doPay app:{0} user:{1} wares:{2}: no payment is taken here, unpaid", m_appId, userId, waresId);
            MethodInfo onCallback = callback.GetType().GetMethod("onCallback");
            onCallback.Invoke(callback, new object[] { "{\"code\":-1,\"msg\":\"unpaid\"}" });
        }
    }
}
