/*
 * Sends the open and close requests for the other activity to the server and owns the handlers for
 * their replies. The static constructor registers both handlers with NetManager once, before any
 * static member is first used, so the first request call also wires up its reply. Neither request
 * sets any fields, and each method, including the constructor, first defers to its XLua hotfix
 * bridge when that bridge is set.
 */
using CSProto;
using System;
using UnityEngine;
using XLua;

public class OtherActiveModel
{
    private static Action<int, S2C_Msg_OpenOtherActivity_Ret> openOtherActivityCallback;
    private static Action<int, S2C_Msg_CloseOtherActivity_Ret> closeOtherActivityCallback;

    /// <summary>
    /// Each non-null bridge takes over the matching method entirely, receiving its arguments.
    /// </summary>
    private static DelegateBridge _c__Hotfix0_ctor;
    private static DelegateBridge __Hotfix0_OpenOtherActivityReq;
    private static DelegateBridge __Hotfix0_OpenOtherActivityRet;
    private static DelegateBridge __Hotfix0_CloseOtherActivityReq;
    private static DelegateBridge __Hotfix0_CloseOtherActivityRet;

    static OtherActiveModel()
    {
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_OpenOtherActivity_Ret>(
                new Action<int, S2C_Msg_OpenOtherActivity_Ret>(OpenOtherActivityRet));
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_CloseOtherActivity_Ret>(
                new Action<int, S2C_Msg_CloseOtherActivity_Ret>(CloseOtherActivityRet));
    }

    public static void OpenOtherActivityReq()
    {
        DelegateBridge e = OtherActiveModel.__Hotfix0_OpenOtherActivityReq;
        if (e != null)
        {
            e.__Gen_Delegate_Imp0();
        }
        else
        {
            C2S_Msg_OpenOtherActivity_Req msg = new C2S_Msg_OpenOtherActivity_Req();
            GlobalMonoSingleton<NetManager>.Instance.SendPkg(msg);
        }
    }

    /// <summary>
    /// Called by NetManager with the command id and decoded reply for each open-activity response.
    /// </summary>
    private static void OpenOtherActivityRet(int cmd, S2C_Msg_OpenOtherActivity_Ret ret)
    {
        DelegateBridge e = OtherActiveModel.__Hotfix0_OpenOtherActivityRet;
        if (e != null)
        {
            e.__Gen_Delegate_Imp11(cmd, ret);
        }
    }

    public static void CloseOtherActivityReq()
    {
        DelegateBridge e = OtherActiveModel.__Hotfix0_CloseOtherActivityReq;
        if (e != null)
        {
            e.__Gen_Delegate_Imp0();
        }
        else
        {
            C2S_Msg_CloseOtherActivity_Req msg = new C2S_Msg_CloseOtherActivity_Req();
            GlobalMonoSingleton<NetManager>.Instance.SendPkg(msg);
        }
    }

    /// <summary>
    /// Called by NetManager with the command id and decoded reply for each close-activity response.
    /// </summary>
    private static void CloseOtherActivityRet(int cmd, S2C_Msg_CloseOtherActivity_Ret ret)
    {
        DelegateBridge e = OtherActiveModel.__Hotfix0_CloseOtherActivityRet;
        if (e != null)
        {
            e.__Gen_Delegate_Imp11(cmd, ret);
        }
    }

    public OtherActiveModel()
    {
        DelegateBridge e = OtherActiveModel._c__Hotfix0_ctor;
        if (e != null)
        {
            e.__Gen_Delegate_Imp4(this);
        }
    }
}
