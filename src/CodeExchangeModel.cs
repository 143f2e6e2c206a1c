/*
 * Sends a gift code to the server and handles the reply. On success it requests mail details from
 * MailModel. In both cases it passes bSucc and ErrorMsg to OnGetCDKeyRewardOver if that callback
 * is set.
 */
using CSProto;
using UnityEngine;

public class CodeExchangeModel {
    public static System.Action<bool, string> OnGetCDKeyRewardOver;

    //兑换礼包
    public static void ExchangeCdkeyReq(string code)
    {
        var sendData = new C2S_Msg_ExchangeCdkey_Req();
        sendData.CdKey = code;
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(sendData);
    }


    /// <summary>
    /// Runs before first use of the class, so the reply handler is registered by the time
    /// ExchangeCdkeyReq sends its packet.
    /// </summary>
    static CodeExchangeModel()
    {
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_ExchangeCdkey_Ret>
            (GetCDKeyRewardRet);
    }


    public static void GetCDKeyRewardRet(int cmd, S2C_Msg_ExchangeCdkey_Ret ret)
    {
        if (ret.bSucc)
        {
            Debug.Log("兑换码兑换成功！");
            
            MailModel.GetMailDetailInfoReq();
        }
        else
        {
            Debug.Log("兑换码兑换失败！" + ret.ErrorMsg);
        }
        if (OnGetCDKeyRewardOver != null)
        {
            OnGetCDKeyRewardOver(ret.bSucc, ret.ErrorMsg);
        }
    }
}
