/*
 * Handles account registration, login, password change and the first fetch of role data. It sends
 * requests through NetManager and turns the replies into updates of the PlayerData singleton and
 * into static callbacks. A static constructor registers the reply handlers, so each request method
 * sends and returns at once, and the result arrives later through OnRegisterOver, OnLoginOver,
 * OnResetPasswordOver or OnGetRoleBaseInfo. One shared AccountInfo record remembers the last
 * account and its hashed password: it is filled when a login is sent, and saved when a login or
 * role-data reply succeeds, which is what Relogin relies on. SDK, QQ, WX, guest and SMS logins go
 * through SDKMain and then reuse the normal login path.
 */
using CSProto;
using System;
using System.Text.RegularExpressions;
using UnityEngine;

public class LoginModel
{
    /// <summary>
    /// Each callback gets the server's success flag and error text; every call site checks for
    /// null, so leaving one unsubscribed is allowed.
    /// </summary>
    public static Action<bool, string> OnRegisterOver;
    public static Action<bool, string> OnLoginOver;
    public static Action<bool, string> OnResetPasswordOver;
    public static Action<bool, string> OnGetRoleBaseInfo;

    /// <summary>
    /// The first character must be a letter, followed by 5 to 31 more from letters, digits and the
    /// listed symbols, so an accepted account is 6 to 32 characters long: "a12345" matches,
    /// "1abcde" and "abc" do not.
    /// </summary>
    private static Regex m_accountRegex = new Regex(@"^[a-zA-Z][a-zA-Z\d!@#$%^&*.,_+-=]{5,31}$");
    /// <summary>
    /// Shared by all methods here: Login fills account and hashed password, the reply handlers add
    /// role id, timestamp and nickname and call Save.
    /// </summary>
    private static AccountInfo m_lastLoginAccount = new AccountInfo();

    /// <summary>
    /// Runs once, before any LoginModel member is first used, so the handlers are registered before
    /// this class sends its first request.
    /// </summary>
    static LoginModel()
    {
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_RegisterAccount_Ret>(RegisterAccountRet);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_LoginAccount_Ret>(LoginRet);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_ChangePsd_Ret>(ResetPasswordRet);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_GetRoleBaseInfo_Ret>(GetRoleBaseInfoRet);
    }
    /// <summary>
    /// Passes true for md5, so the password handed back by SDKMain is sent as it is and not hashed
    /// again; on failure only OnLoginOver is told, and no request is sent.
    /// </summary>
    static void LoginCallback(bool succ, string err, string account, string passwd)
    {
        if (succ)
        {
            Login(account, passwd, true);
        }
        else
        {
            if (OnLoginOver != null)
            {
                OnLoginOver(false, err);
            }
        }
    }
    public static bool IsLogin()
    {
        // A roleId of -1 means no role is logged in; LoginRet sets a real id on success and
        // ExitLogin sets -1 again.
        return Singleton<PlayerData>.Instance.role.roleId != -1;
    }

    public static void RegisterAccount(string account, string password)
    {
        C2S_Msg_RegisterAccount_Req req = new C2S_Msg_RegisterAccount_Req()
        {
            Account = account,
            Password = MemoryUtil.GetObjMD5(password),
            IMEI = SystemInfo.deviceUniqueIdentifier,
            PhoneType = SystemInfo.deviceName,
            CP = (int)Singleton<AppConfig>.Instance.channel,
        };

        GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
    }

    public static void RegisterAccountRet(int cmd, S2C_Msg_RegisterAccount_Ret ret)
    {
        if (OnRegisterOver != null)
        {
            OnRegisterOver(ret.bSucc, ret.ErrorMsg);
        }
    }

    /// <summary>
    /// With md5 true the password is taken as already hashed, as Relogin and LoginCallback pass it.
    /// </summary>
    public static void Login(string account, string password, bool md5 = false)
    {
        var psw = md5 ? password : MemoryUtil.GetObjMD5(password);

        C2S_Msg_LoginAccount_Req req = new C2S_Msg_LoginAccount_Req()
        {
            Account = account,
            Password = psw,
            IMEI = SystemInfo.deviceUniqueIdentifier,
            PhoneType = SystemInfo.deviceName,
            ChannelId = (int)Singleton<AppConfig>.Instance.channel
        };

        GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);

        // The account and hash are kept in memory as soon as the request goes out, but they are
        // written to storage only when LoginRet sees success.
        m_lastLoginAccount.account = account;
        m_lastLoginAccount.passwdMD5 = psw;
    }

    public static void ExitLogin()
    {
        // Only the role id is reset; the saved account record stays, so Relogin can still use it.
        Singleton<PlayerData>.Instance.role.roleId = -1;
        Debug.Log("退出登录");
    }

    public static void Relogin()
    {
        AccountInfo last = GetLastLoginAccount();
        // Sends the stored hash with md5 true, so it is not hashed a second time.
        Login(last.account, last.passwdMD5, true);
    }

    public static void ClearLastLogin()
    {
        m_lastLoginAccount.ClearFileData();
    }

    public static AccountInfo GetLastLoginAccount()
    {
        // Read is called on the shared record before it is returned, so callers hold the same
        // instance that later Save calls change.
        m_lastLoginAccount.Read();
        return m_lastLoginAccount;
    }

    public static void RefreshName()
    {
        m_lastLoginAccount.nickName = Singleton<PlayerData>.Instance.role.nickName;
        m_lastLoginAccount.Save();
    }

    public static void LoginRet(int cmd, S2C_Msg_LoginAccount_Ret ret)
    {
        // On failure neither the role id nor the stored record is touched, but OnLoginOver is
        // still called.
        if (ret.bSucc)
        {
            Singleton<PlayerData>.Instance.role.roleId = ret.RoleID;

            m_lastLoginAccount.roleID = Singleton<PlayerData>.Instance.role.roleId;
            m_lastLoginAccount.loginTimestamp = TimeUtil.GetLocalCurrentTimeStamp();
            m_lastLoginAccount.Save();
        }

        if (OnLoginOver != null)
        {
            OnLoginOver(ret.bSucc, ret.ErrorMsg);
        }
    }
    /// <summary>
    /// 获取个人数据
    /// </summary>
    public static void GetRoleBaseInfoReq()
    {
        C2S_Msg_GetRoleBaseInfo_Req req = new C2S_Msg_GetRoleBaseInfo_Req();
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
    }
    /// <summary>
    /// 获取个人数据，游戏数据的主要来源
    /// </summary>
    static void GetRoleBaseInfoRet(int cmd, S2C_Msg_GetRoleBaseInfo_Ret ret)
    {
        // The main source of game data: on success this reply overwrites role, user, outdoor,
        // timeline, guide and currency state in PlayerData.
        if (ret.bSucc)
        {
            Singleton<PlayerData>.Instance.role.nickName = ret.Name;
            m_lastLoginAccount.nickName = Singleton<PlayerData>.Instance.role.nickName;
            m_lastLoginAccount.Save();

            Singleton<PlayerData>.Instance.role.bMan = ret.bMan;
            Singleton<PlayerData>.Instance.adsData.canWatchAds = ret.bCanLookAd;

            if (ret.CurrentTitle != null)
            {
                Singleton<PlayerData>.Instance.title.currentTitle = TitleItem.Create((int)ret.CurrentTitle);
            }

            // vipTime is written only when bVip is set; otherwise the earlier value stays.
            if (ret.bVip)
            {
                Singleton<PlayerData>.Instance.user.vipTime = ret.VipLeftDay;
            }
            Singleton<PlayerData>.Instance.user.autoHarvest = ret.bAutoHarvest;
            Singleton<PlayerData>.Instance.user.autoTotalMoney = ret.AutoHarvestCount;
            Singleton<PlayerData>.Instance.user.bFirstCharge = ret.bHaveFirstCharge;
            Singleton<PlayerData>.Instance.role.roleStatus = (RoleStatus)ret.Status;


            //出门面板
            Proto_OutDoorFullData outData = ret.OutDoorData;
            // The list is cleared before it is refilled, so a reply replaces the old grass items;
            // if GrassData is null, the list ends up empty.
            Singleton<PlayerData>.Instance.grass.Clear();
            if (outData.GrassData != null)
            {
                for (int i = 0, max = outData.GrassData.Count; i < max; ++i)
                {
                    GrassItem item = outData.GrassData[i].ToGrassItem();
                    Singleton<PlayerData>.Instance.grass.Add(item);
                }
            }
            Singleton<PlayerData>.Instance.gardener.curExp = outData.GardExp;
            Singleton<PlayerData>.Instance.gardener.curLevel = outData.GardernLv;
            Singleton<PlayerData>.Instance.dayNight.dayNightStatus = outData.bDaytime == true ? DayNightStatus.Day : DayNightStatus.Night;
            Singleton<PlayerData>.Instance.dayNight.count = outData.WangCount;
            // The friend lookup by type may give null, so mood is set only when a friend was
            // found.
            Singleton<PlayerData>.Instance.friend.visiteFrd = Singleton<PlayerData>.Instance.friend[(FriendType)outData.Friend];
            if (Singleton<PlayerData>.Instance.friend.visiteFrd != null)
            {
                Singleton<PlayerData>.Instance.friend.visiteFrd.mood = (FriendMood)outData.FriendMood;
            }
            Singleton<PlayerData>.Instance.mysteryShopData.bComing = outData.HaveMysteryShop;
            // Cleared and refilled like the grass list; each proto entry is converted with
            // ToPlantItem(1).
            Singleton<PlayerData>.Instance.plant.Clear();
            if (outData.PlantData != null)
            {
                for (int i = 0, max = outData.PlantData.Count; i < max; ++i)
                {
                    PlantItem item = outData.PlantData[i].ToPlantItem(1);
                    Singleton<PlayerData>.Instance.plant.Add(item);
                }
            }

            //日程表
            var notifyDataList = ret.NotifyData;
            if (notifyDataList != null)
            {
                for (int i = 0, __max = notifyDataList.Count; i < __max; ++i)
                {
                    // The return value is not used; ToTimeLineEvent is called only for its effect.
                    notifyDataList[i].ToTimeLineEvent();
                }
            }


            // A pending sign state raises the sign event on the TimeLineEvent singleton.
            if (ret.OutDoorData.SignOption == Proto_SignState.ToSign)
            {
                Singleton<TimeLineEvent>.Instance.EvtSign();
            }

            // 新手引导
            Singleton<PlayerData>.Instance.guideData.guideOver = ret.GuideInfo;

            // 道具
            Singleton<PlayerData>.Instance.currency.money = ret.Money;
            Singleton<PlayerData>.Instance.currency.ticket = ret.Ticket;
        }
        else
        {
            Debug.LogError("[LoginModel]GetRoleBaseInfoRet" + ret.ErrorMsg);
        }

        // Runs even when the reply failed, and before the listeners are told.
        GlobalMonoSingleton<GuideManager>.Instance.InitUll();

        // 通知
        if (OnGetRoleBaseInfo != null)
        {
            OnGetRoleBaseInfo(ret.bSucc, ret.ErrorMsg);
        }
    }

    public static void ResetPassword(string account, string password, string npassword)
    {
        C2S_Msg_ChangePsd_Req req = new C2S_Msg_ChangePsd_Req()
        {
            Account = account,
            Password = MemoryUtil.GetObjMD5(password),
            NewPassWord = MemoryUtil.GetObjMD5(npassword)
        };

        GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
    }

    public static void ResetPasswordRet(int cmd, S2C_Msg_ChangePsd_Ret ret)
    {
        if (OnResetPasswordOver != null)
        {
            OnResetPasswordOver(ret.bSucc, ret.ErrorMsg);
        }
    }

    public static bool CheckAccountLegal(string account)
    {
        return m_accountRegex.IsMatch(account);
    }

    public static bool CheckPasswordLegal(string psw)
    {
        // Only the length is checked: "abc12" (5 characters) fails, "abc123" passes; there is no
        // upper limit or character rule.
        return !(string.IsNullOrEmpty(psw) || psw.Length < 6);
    }

    /// <summary>
    /// All five login kinds share LoginCallback, so a success from any of them ends in Login with
    /// the credentials the SDK returned.
    /// </summary>
    public static void SDKLogin()
    {
        SDKMain.Login(LoginType.SDK, LoginCallback);
    }

    public static void QQLogin()
    {
        SDKMain.Login(LoginType.QQ, LoginCallback);
    }

    public static void WXLogin()
    {
        SDKMain.Login(LoginType.WX, LoginCallback);
    }

    public static void GuestLogin()
    {
        SDKMain.Login(LoginType.GUEST, LoginCallback);
    }

    public static void SMSLogin()
    {
        SDKMain.Login(LoginType.SMS, LoginCallback);
    }

}
