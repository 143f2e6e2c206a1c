/*
 * Reads the player's role data held in PlayerData and handles the server's rename reply. The
 * static constructor registers RenameRoleRet. On success it stores the new nickname and calls
 * LoginModel.RefreshName. Either way it raises RenameRoleOver. Rename and ClearName clean up a
 * name string.
 */
using System;
using CSProto;
using UnityEngine;
using DG.Tweening;

public class RoleModel
{
    /// <summary>
    /// Raised after each rename reply with the success flag and error message.
    /// </summary>
    public static Action<bool, string> RenameRoleOver;
    static RoleModel()
    {
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_RenameRole_Ret>(RenameRoleRet);
    }
    public static void RenameRoleRet(int cmd, S2C_Msg_RenameRole_Ret ret)
    {
        if (ret.bSucc)
        {
            Singleton<PlayerData>.Instance.role.nickName = ret.NewName;
            LoginModel.RefreshName();
            Debug.Log("改名成功！！！");
        }
        else
        {
            Debug.Log("改名失败！！！");
        }
          if (RenameRoleOver != null)
        {
            RenameRoleOver(ret.bSucc, ret.ErrorMsg);
        }
    }
    public static RoleStatus GetRoleStatus()
    {

        return Singleton<PlayerData>.Instance.role.roleStatus;
    }
    public static string GetName()
    {
        return Singleton<PlayerData>.Instance.role.nickName;
    }
    public static int GetRoleID()
    {
        return Singleton<PlayerData>.Instance.role.roleId;
    }
    public static bool IsHaveRole()
    {
        // A roleId of -1 marks that no role exists.
        return Singleton<PlayerData>.Instance.role.roleId != -1;
    }
    public static string Rename(string name)
    {
        // The text passes through ShieldWord.CheckSW and is trimmed; every space, newline,
        // carriage return and tab is then removed, inside the name too. For example, "a b\tc"
        // becomes "abc" if CheckSW leaves it unchanged.
        name = ShieldWord.CheckSW(name).Trim();
        name = name.Replace(" ", string.Empty);
        name = name.Replace("\n", string.Empty);
        name = name.Replace("\r", string.Empty);
        name = name.Replace("\t", string.Empty);

        return name;
    }
    /// <summary>
    /// Removes the same whitespace as Rename, without the ShieldWord check or Trim.
    /// </summary>
    public static string ClearName(string name)
    {
        name = name.Replace(" ", string.Empty);
        name = name.Replace("\n", string.Empty);
        name = name.Replace("\r", string.Empty);
        name = name.Replace("\t", string.Empty);
        return name;
    }

    public static int GetTipCount()
    {
        int count = Singleton<PlayerData>.Instance.role.tipCount;
        // A stored count of 0 is treated as unset, and the value from RandomTipCount is returned
        // instead.
        if (count == 0)//为了兼容第一次更新看广告没有值处理的m
        {
            return Singleton<PlayerData>.Instance.role.RandomTipCount();
        }
        return count;
    }

    public static void SetTipCount(int count)
    {
        Singleton<PlayerData>.Instance.role.tipCount = count;
    }

    public static bool IsInHome()
    {
        // Every status except Error and MapTravel counts as at home.
        return Singleton<PlayerData>.Instance.role.roleStatus != RoleStatus.Error && Singleton<PlayerData>.Instance.role.roleStatus != RoleStatus.MapTravel;
    }

    public static bool IsRoleMapTTStatus()
    {
        return Singleton<PlayerData>.Instance.role.roleStatus == RoleStatus.MapTravel; 
    }

}
