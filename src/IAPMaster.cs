/*
 * Sets up in-app payment and routes purchases to the proxy for the current channel. Init reads the
 * pay table into a map from item index to ware ID. It then creates an IOSPayProxy for ios, or an
 * AiBeiPayProxy for any other channel, and passes it the collected IDs. DoPay looks up the ware ID
 * and forwards it. Init must first complete with charging enabled, because both static fields stay
 * unset when it returns early.
 */
using System;
using System.Collections.Generic;
using System.Linq;

public class IAPMaster
{
    private static IPayProxy m_pay;
    private static Dictionary<int, string> m_payWarseID;

    public static void Init()
    {
        if(!Singleton<AppConfig>.Instance.enableCharge)
        {
            UnityEngine.Debug.Log("本渠道没开通支付");
            return;
        }
        InitWarse();
        UnityEngine.Debug.Log("[IAPMaster]Init 初始化支付");
        switch (Singleton<AppConfig>.Instance.channel)
        {
            case Channel.official:
            case Channel.taptap:
                {
                    m_pay = new AiBeiPayProxy();
                }
                break;
            case Channel.ios:
                {
                    m_pay = new IOSPayProxy();
                }
                break;
            default:
                {
                    m_pay = new AiBeiPayProxy();
                }
                break;
        }
        m_pay.Init(m_payWarseID.Values.ToList());
    }

    private static void InitWarse()
    {
        m_payWarseID = new Dictionary<int, string>();
        int num = GameConfig.Pay_Num(1);
        // Indexes run from 1 to Pay_Num(1) inclusive in table group 1. Rows with an empty ware ID
        // are skipped, so with three rows and row 2 empty the keys are 1 and 3.
        for (int i = 1; i <= num; i++)
        {
            cfg_Pay cfg = GameConfig.Pay(1, i);
            string warseId = string.Empty;
            switch (Singleton<AppConfig>.Instance.channel)
            {
                case Channel.official:
                case Channel.taptap:
                    {
                        warseId = cfg.iAppayWarseID;
                    }
                    break;
                case Channel.ios:
                    {
                        warseId = cfg.IosWarseID;
                    }
                    break;
                default:
                    {
                        warseId = cfg.iAppayWarseID;
                    }
                    break;
            }
            if(!string.IsNullOrEmpty(warseId))
            {
                m_payWarseID[i] = warseId;
            }
        }
    }

    public static void DoPay(int roleID, int index, Action<bool> onPayCallback)
    {
        // A skipped or out-of-range index throws KeyNotFoundException from the dictionary indexer.
        string warseID = m_payWarseID[index];
        m_pay.DoPay(roleID, warseID, onPayCallback);
    }
}
