/*
 * Static lookups for friend display data: icon resource keys are built from the enum name, and
 * plot, friend and mood configs come from GameConfig.
 */
using UnityEngine;

// Model 层辅助函数：如获取友情相关的界面图标等.
public class FriendHelper
{
    /// <summary>获取友情头像图标资源Key.</summary>
    public static string GetFriendHeadIcon(FriendType type)
    {
        // The key is the enum name appended to a fixed path, so renaming an enum member changes
        // the resource key.
        return "Friend/Head/Friend_icon_" + type.ToString();
    }

    /// <summary>获取友情身体图标资源Key.</summary>
    public static string GetFriendBodyIcon(FriendType type)
    {
        return "Friend/Body/Friend_icon_" + type.ToString();
    }

    /// <summary>获取友情锁剧情LBID</summary>
    public static int GetlockedPlotLb(int level)
    {
        return 183;
    }

    /// <summary>获取友情解锁剧情LBID</summary>
    public static int GetUnlockPlotLb(FriendType type, int level)
    {
        return GameConfig.FriendPlotChat((int)type, level).TitleLbid;
    }

    /// <summary>获取友情配置.</summary>
    public static cfg_Friend GetFriendCfg(FriendType type)
    {
        // Enum value 0 and the Max sentinel have no config row, so both return null instead of
        // querying GameConfig.
        if ((int)type == 0 || type == FriendType.Max)
            return null;
        return GameConfig.Friend(1, (int)type);
    }

    // 获取文本对话机情绪状态配置.
    public static cfg_FriendModeState GetFriendMoodCfg(FriendType type, FriendMood mood)
    {
        // Uses the same guard as GetFriendCfg; otherwise the row is keyed by friend type and mood.
        if ((int)type == 0 || type == FriendType.Max)
            return null;
        return GameConfig.FriendModeState((int)type, (int)mood);
    }

    /// <summary>
    /// 随机一个友情.
    /// </summary>
    public static FriendType RandomFriend()
    {
        return (FriendType)RandomUtil.RandomInt(2,7);
    }
}
