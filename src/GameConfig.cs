/*
 * Hands out typed records from many design tables by passing a record type's typeof to
 * ConfigManager as the table key and casting the object it returns back to that type. Each table
 * gets three static methods that all name the same type, so a record read and its two counts
 * always describe one table. No lookup is cached, and no argument is checked before it reaches
 * ConfigManager. Apart from the tables, four static fields hold a gate server and a log server
 * endpoint, and LoadGateSvrToDB copies their current values into Unity's PlayerPrefs.
 */
using UnityEngine;

/// <summary>
/// Static facade over ConfigManager. Every design table gets the same three accessors: a record by
/// group and key, the number of groups, and the number of records in one group. The accessors hold no
/// state, so each call goes straight to ConfigManager and reflects whatever it has loaded at that
/// moment. Apart from them it keeps the gate and log servers that LoginScene's patch check fetches.
/// </summary>
public class GameConfig
{
    // LoginScene asks the gate JSP for the servers only when this is on.
    public const bool ENABLE_GAME_PATCH = false;

    /// <summary>
    /// These four statics start at the C# defaults, null for the hosts and 0 for the ports, and
    /// nothing in this class assigns them. Whatever code fills them has to run before
    /// LoadGateSvrToDB, or the values written to PlayerPrefs are those defaults.
    /// </summary>
    public static string GATE_SVR_HOST;
    public static int GATE_SVR_PORT;
    public static string LOG_SVR_HOST;
    public static int LOG_SVR_PORT;

    /// <summary>
    /// Keeps the gate and log servers in PlayerPrefs.
    /// </summary>
    public static void LoadGateSvrToDB()
    {
        // Each value is written under a key spelled exactly like its field, so any code reading
        // them back from PlayerPrefs must use these same four strings. The method only writes and
        // never reads, and each call replaces whatever an earlier call stored under those keys.
        // There is no PlayerPrefs.Save call here, so when the values reach disk follows Unity's
        // own handling of PlayerPrefs.
        PlayerPrefs.SetString("GATE_SVR_HOST", GATE_SVR_HOST);
        PlayerPrefs.SetInt("GATE_SVR_PORT", GATE_SVR_PORT);
        PlayerPrefs.SetString("LOG_SVR_HOST", LOG_SVR_HOST);
        PlayerPrefs.SetInt("LOG_SVR_PORT", LOG_SVR_PORT);
    }

    /// <summary>
    /// Each table follows the pattern seen here: a reader taking a group and a key, X_Index_Num
    /// taking no arguments, and X_Num taking a group. All three pass typeof of the same cfg_ type,
    /// which is what ties them to a single table inside ConfigManager.
    /// </summary>
    public static cfg_Achievement Achievement(int index, int key)
    {
        // GetRecordByIndex hands back a general object, and this explicit cast turns it into the
        // typed record. If ConfigManager ever returned a record of some other type, the cast would
        // throw InvalidCastException here, in the caller's stack, rather than giving back a wrong
        // object.
        return (cfg_Achievement)ConfigManager.GetRecordByIndex(typeof(cfg_Achievement), index, key);
    }

    public static int Achievement_Index_Num()
    {
        // GetRecordCount is the only count call that takes nothing but the type. Its result
        // therefore depends on the table alone, while the other count below changes with the group
        // it is asked about.
        return ConfigManager.GetRecordCount(typeof(cfg_Achievement));
    }

    public static int Achievement_Num(int index)
    {
        // The group number goes to ConfigManager unchanged. What a group that does not exist
        // yields, whether zero, an exception or something else, is decided inside ConfigManager,
        // since this method does no range check of its own.
        return ConfigManager.GetRecordNum(typeof(cfg_Achievement), index);
    }

    public static cfg_AdGiftBox AdGiftBox(int index, int key)
    {
        // Both parameters are int, so a call with group and key swapped, for example AdGiftBox(5,
        // 1) where AdGiftBox(1, 5) was meant, still compiles. It then reads a different row or
        // fails in ConfigManager, so check the argument order at the call site.
        return (cfg_AdGiftBox)ConfigManager.GetRecordByIndex(typeof(cfg_AdGiftBox), index, key);
    }

    public static int AdGiftBox_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_AdGiftBox));
    }

    public static int AdGiftBox_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_AdGiftBox), index);
    }

    public static cfg_AdGiftOther AdGiftOther(int index, int key)
    {
        return (cfg_AdGiftOther)ConfigManager.GetRecordByIndex(typeof(cfg_AdGiftOther), index, key);
    }

    public static int AdGiftOther_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_AdGiftOther));
    }

    public static int AdGiftOther_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_AdGiftOther), index);
    }

    public static cfg_Ads Ads(int index, int key)
    {
        return (cfg_Ads)ConfigManager.GetRecordByIndex(typeof(cfg_Ads), index, key);
    }

    public static int Ads_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_Ads));
    }

    public static int Ads_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_Ads), index);
    }

    public static cfg_Ball Ball(int index, int key)
    {
        // Zero or negative group and key values are forwarded to ConfigManager as given. This
        // accessor adds no checks and no fallback of its own.
        return (cfg_Ball)ConfigManager.GetRecordByIndex(typeof(cfg_Ball), index, key);
    }

    public static int Ball_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_Ball));
    }

    public static int Ball_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_Ball), index);
    }

    public static cfg_BlastBallBase BlastBallBase(int index, int key)
    {
        return (cfg_BlastBallBase)ConfigManager.GetRecordByIndex(typeof(cfg_BlastBallBase), index, key);
    }

    public static int BlastBallBase_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_BlastBallBase));
    }

    public static int BlastBallBase_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_BlastBallBase), index);
    }

    public static cfg_BlastBall_Server BlastBall_Server(int index, int key)
    {
        // The table type's name contains an underscore, and the method names copy it unchanged, so
        // the count methods come out as BlastBall_Server_Index_Num and BlastBall_Server_Num, with
        // the suffix added after the existing underscore.
        return (cfg_BlastBall_Server)ConfigManager.GetRecordByIndex(typeof(cfg_BlastBall_Server), index, key);
    }

    public static int BlastBall_Server_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_BlastBall_Server));
    }

    public static int BlastBall_Server_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_BlastBall_Server), index);
    }

    public static cfg_Comments Comments(int index, int key)
    {
        return (cfg_Comments)ConfigManager.GetRecordByIndex(typeof(cfg_Comments), index, key);
    }

    public static int Comments_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_Comments));
    }

    public static int Comments_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_Comments), index);
    }

    /// <summary>
    /// Common is read with the same group-and-key pair as every other table. Its shared values sit
    /// in row (1, 1), which a call without arguments reads.
    /// </summary>
    public static cfg_Common Common(int index = 1, int key = 1)
    {
        // Because both defaults are 1, Common() reads row (1, 1). Common(2) fills in only the key
        // and so reads (2, 1), while Common(key: 3) reads (1, 3). As C# default values, the 1s are
        // compiled into each call site that leaves the arguments out.
        return (cfg_Common)ConfigManager.GetRecordByIndex(typeof(cfg_Common), index, key);
    }

    public static int Common_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_Common));
    }

    public static int Common_Num(int index)
    {
        // Unlike Common, this count has no default for its group, so every caller must pass a
        // group number explicitly.
        return ConfigManager.GetRecordNum(typeof(cfg_Common), index);
    }

    public static cfg_Diary Diary(int index, int key)
    {
        return (cfg_Diary)ConfigManager.GetRecordByIndex(typeof(cfg_Diary), index, key);
    }

    public static int Diary_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_Diary));
    }

    public static int Diary_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_Diary), index);
    }

    public static cfg_FetterLetters FetterLetters(int index, int key)
    {
        return (cfg_FetterLetters)ConfigManager.GetRecordByIndex(typeof(cfg_FetterLetters), index, key);
    }

    public static int FetterLetters_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_FetterLetters));
    }

    public static int FetterLetters_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_FetterLetters), index);
    }

    public static cfg_FirstRecharge FirstRecharge(int index, int key)
    {
        return (cfg_FirstRecharge)ConfigManager.GetRecordByIndex(typeof(cfg_FirstRecharge), index, key);
    }

    public static int FirstRecharge_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_FirstRecharge));
    }

    public static int FirstRecharge_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_FirstRecharge), index);
    }

    public static cfg_Font Font(int index, int key)
    {
        // Inside GameConfig, the simple name Font now refers to this method, not to
        // UnityEngine.Font, since the using directive brings that type in. Any code added to this
        // class that needs the Unity type has to write UnityEngine.Font in full.
        return (cfg_Font)ConfigManager.GetRecordByIndex(typeof(cfg_Font), index, key);
    }

    public static int Font_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_Font));
    }

    public static int Font_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_Font), index);
    }

    public static cfg_Friend Friend(int index, int key)
    {
        // Friend and the other tables whose names begin with Friend are separate record types with
        // separate keys. Friend_Index_Num and Friend_Num therefore count only cfg_Friend records
        // and include none from those other tables.
        return (cfg_Friend)ConfigManager.GetRecordByIndex(typeof(cfg_Friend), index, key);
    }

    public static int Friend_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_Friend));
    }

    public static int Friend_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_Friend), index);
    }

    public static cfg_FriendIndoorSpeak FriendIndoorSpeak(int index, int key)
    {
        return (cfg_FriendIndoorSpeak)ConfigManager.GetRecordByIndex(typeof(cfg_FriendIndoorSpeak), index, key);
    }

    public static int FriendIndoorSpeak_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_FriendIndoorSpeak));
    }

    public static int FriendIndoorSpeak_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_FriendIndoorSpeak), index);
    }

    public static cfg_FriendLetters FriendLetters(int index, int key)
    {
        return (cfg_FriendLetters)ConfigManager.GetRecordByIndex(typeof(cfg_FriendLetters), index, key);
    }

    public static int FriendLetters_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_FriendLetters));
    }

    public static int FriendLetters_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_FriendLetters), index);
    }

    public static cfg_FriendModeState FriendModeState(int index, int key)
    {
        return (cfg_FriendModeState)ConfigManager.GetRecordByIndex(typeof(cfg_FriendModeState), index, key);
    }

    public static int FriendModeState_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_FriendModeState));
    }

    public static int FriendModeState_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_FriendModeState), index);
    }

    public static cfg_FriendPlotChat FriendPlotChat(int index, int key)
    {
        return (cfg_FriendPlotChat)ConfigManager.GetRecordByIndex(typeof(cfg_FriendPlotChat), index, key);
    }

    public static int FriendPlotChat_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_FriendPlotChat));
    }

    public static int FriendPlotChat_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_FriendPlotChat), index);
    }

    public static cfg_FriendRelationTitle FriendRelationTitle(int index, int key)
    {
        return (cfg_FriendRelationTitle)ConfigManager.GetRecordByIndex(typeof(cfg_FriendRelationTitle), index, key);
    }

    public static int FriendRelationTitle_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_FriendRelationTitle));
    }

    public static int FriendRelationTitle_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_FriendRelationTitle), index);
    }

    public static cfg_FriendsConst FriendsConst(int index, int key)
    {
        return (cfg_FriendsConst)ConfigManager.GetRecordByIndex(typeof(cfg_FriendsConst), index, key);
    }

    public static int FriendsConst_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_FriendsConst));
    }

    public static int FriendsConst_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_FriendsConst), index);
    }

    public static cfg_FriendsEnvelope FriendsEnvelope(int index, int key)
    {
        return (cfg_FriendsEnvelope)ConfigManager.GetRecordByIndex(typeof(cfg_FriendsEnvelope), index, key);
    }

    public static int FriendsEnvelope_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_FriendsEnvelope));
    }

    public static int FriendsEnvelope_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_FriendsEnvelope), index);
    }

    public static cfg_FriendsIdentity FriendsIdentity(int index, int key)
    {
        return (cfg_FriendsIdentity)ConfigManager.GetRecordByIndex(typeof(cfg_FriendsIdentity), index, key);
    }

    public static int FriendsIdentity_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_FriendsIdentity));
    }

    public static int FriendsIdentity_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_FriendsIdentity), index);
    }

    public static cfg_FriendsPhoto FriendsPhoto(int index, int key)
    {
        return (cfg_FriendsPhoto)ConfigManager.GetRecordByIndex(typeof(cfg_FriendsPhoto), index, key);
    }

    public static int FriendsPhoto_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_FriendsPhoto));
    }

    public static int FriendsPhoto_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_FriendsPhoto), index);
    }

    public static cfg_FriendTips FriendTips(int index, int key)
    {
        return (cfg_FriendTips)ConfigManager.GetRecordByIndex(typeof(cfg_FriendTips), index, key);
    }

    public static int FriendTips_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_FriendTips));
    }

    public static int FriendTips_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_FriendTips), index);
    }

    public static cfg_GamePlayTips GamePlayTips(int index, int key)
    {
        return (cfg_GamePlayTips)ConfigManager.GetRecordByIndex(typeof(cfg_GamePlayTips), index, key);
    }

    public static int GamePlayTips_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_GamePlayTips));
    }

    public static int GamePlayTips_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_GamePlayTips), index);
    }

    public static cfg_GardenerData GardenerData(int index, int key)
    {
        return (cfg_GardenerData)ConfigManager.GetRecordByIndex(typeof(cfg_GardenerData), index, key);
    }

    public static int GardenerData_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_GardenerData));
    }

    public static int GardenerData_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_GardenerData), index);
    }

    public static cfg_Goods Goods(int index, int key)
    {
        // When adding a table, copy a whole trio and change the typeof argument in all three
        // methods and the cast in the reader together. If the typeof and the cast disagree, the
        // code still compiles, but the reader throws at runtime whenever the two types are
        // unrelated.
        return (cfg_Goods)ConfigManager.GetRecordByIndex(typeof(cfg_Goods), index, key);
    }

    public static int Goods_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_Goods));
    }

    public static int Goods_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_Goods), index);
    }

    public static cfg_IncubatorCrit IncubatorCrit(int index, int key)
    {
        return (cfg_IncubatorCrit)ConfigManager.GetRecordByIndex(typeof(cfg_IncubatorCrit), index, key);
    }

    public static int IncubatorCrit_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_IncubatorCrit));
    }

    public static int IncubatorCrit_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_IncubatorCrit), index);
    }

    public static cfg_IncubatorEggSpeak IncubatorEggSpeak(int index, int key)
    {
        return (cfg_IncubatorEggSpeak)ConfigManager.GetRecordByIndex(typeof(cfg_IncubatorEggSpeak), index, key);
    }

    public static int IncubatorEggSpeak_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_IncubatorEggSpeak));
    }

    public static int IncubatorEggSpeak_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_IncubatorEggSpeak), index);
    }

    public static cfg_IncubatorHammer IncubatorHammer(int index, int key)
    {
        return (cfg_IncubatorHammer)ConfigManager.GetRecordByIndex(typeof(cfg_IncubatorHammer), index, key);
    }

    public static int IncubatorHammer_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_IncubatorHammer));
    }

    public static int IncubatorHammer_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_IncubatorHammer), index);
    }

    public static cfg_IncubatorUpgrade IncubatorUpgrade(int index, int key)
    {
        return (cfg_IncubatorUpgrade)ConfigManager.GetRecordByIndex(typeof(cfg_IncubatorUpgrade), index, key);
    }

    public static int IncubatorUpgrade_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_IncubatorUpgrade));
    }

    public static int IncubatorUpgrade_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_IncubatorUpgrade), index);
    }

    public static cfg_LocalNotifications LocalNotifications(int index, int key)
    {
        return (cfg_LocalNotifications)ConfigManager.GetRecordByIndex(typeof(cfg_LocalNotifications), index, key);
    }

    public static int LocalNotifications_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_LocalNotifications));
    }

    public static int LocalNotifications_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_LocalNotifications), index);
    }

    public static cfg_Lotto Lotto(int index, int key)
    {
        return (cfg_Lotto)ConfigManager.GetRecordByIndex(typeof(cfg_Lotto), index, key);
    }

    public static int Lotto_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_Lotto));
    }

    public static int Lotto_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_Lotto), index);
    }

    public static cfg_LuckColor LuckColor(int index, int key)
    {
        return (cfg_LuckColor)ConfigManager.GetRecordByIndex(typeof(cfg_LuckColor), index, key);
    }

    public static int LuckColor_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_LuckColor));
    }

    public static int LuckColor_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_LuckColor), index);
    }

    public static cfg_LuckConstellation LuckConstellation(int index, int key)
    {
        return (cfg_LuckConstellation)ConfigManager.GetRecordByIndex(typeof(cfg_LuckConstellation), index, key);
    }

    public static int LuckConstellation_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_LuckConstellation));
    }

    public static int LuckConstellation_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_LuckConstellation), index);
    }

    public static cfg_Mail Mail(int index, int key)
    {
        return (cfg_Mail)ConfigManager.GetRecordByIndex(typeof(cfg_Mail), index, key);
    }

    public static int Mail_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_Mail));
    }

    public static int Mail_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_Mail), index);
    }

    public static cfg_Manune Manune(int index, int key)
    {
        return (cfg_Manune)ConfigManager.GetRecordByIndex(typeof(cfg_Manune), index, key);
    }

    public static int Manune_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_Manune));
    }

    public static int Manune_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_Manune), index);
    }

    public static cfg_MapTextTravel MapTextTravel(int index, int key)
    {
        return (cfg_MapTextTravel)ConfigManager.GetRecordByIndex(typeof(cfg_MapTextTravel), index, key);
    }

    public static int MapTextTravel_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_MapTextTravel));
    }

    public static int MapTextTravel_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_MapTextTravel), index);
    }

    public static cfg_MapTravelCommon MapTravelCommon(int index, int key)
    {
        return (cfg_MapTravelCommon)ConfigManager.GetRecordByIndex(typeof(cfg_MapTravelCommon), index, key);
    }

    public static int MapTravelCommon_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_MapTravelCommon));
    }

    public static int MapTravelCommon_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_MapTravelCommon), index);
    }

    public static cfg_MysteryShop MysteryShop(int index, int key)
    {
        // MysteryShop and Shop are separate types, so they are separate tables here. Neither count
        // includes records from the other table.
        return (cfg_MysteryShop)ConfigManager.GetRecordByIndex(typeof(cfg_MysteryShop), index, key);
    }

    public static int MysteryShop_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_MysteryShop));
    }

    public static int MysteryShop_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_MysteryShop), index);
    }

    public static cfg_NoticeMessage NoticeMessage(int index, int key)
    {
        return (cfg_NoticeMessage)ConfigManager.GetRecordByIndex(typeof(cfg_NoticeMessage), index, key);
    }

    public static int NoticeMessage_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_NoticeMessage));
    }

    public static int NoticeMessage_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_NoticeMessage), index);
    }

    public static cfg_Npc Npc(int index, int key)
    {
        return (cfg_Npc)ConfigManager.GetRecordByIndex(typeof(cfg_Npc), index, key);
    }

    public static int Npc_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_Npc));
    }

    public static int Npc_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_Npc), index);
    }

    public static cfg_NpcLetters NpcLetters(int index, int key)
    {
        return (cfg_NpcLetters)ConfigManager.GetRecordByIndex(typeof(cfg_NpcLetters), index, key);
    }

    public static int NpcLetters_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_NpcLetters));
    }

    public static int NpcLetters_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_NpcLetters), index);
    }

    public static cfg_Pay Pay(int index, int key)
    {
        // None of these accessors catches exceptions, so any exception thrown by ConfigManager or
        // by the cast reaches the caller unchanged.
        return (cfg_Pay)ConfigManager.GetRecordByIndex(typeof(cfg_Pay), index, key);
    }

    public static int Pay_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_Pay));
    }

    public static int Pay_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_Pay), index);
    }

    public static cfg_Plant Plant(int index, int key)
    {
        return (cfg_Plant)ConfigManager.GetRecordByIndex(typeof(cfg_Plant), index, key);
    }

    public static int Plant_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_Plant));
    }

    public static int Plant_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_Plant), index);
    }

    public static cfg_Postcard Postcard(int index, int key)
    {
        return (cfg_Postcard)ConfigManager.GetRecordByIndex(typeof(cfg_Postcard), index, key);
    }

    public static int Postcard_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_Postcard));
    }

    public static int Postcard_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_Postcard), index);
    }

    public static cfg_ReapSpriteAward ReapSpriteAward(int index, int key)
    {
        return (cfg_ReapSpriteAward)ConfigManager.GetRecordByIndex(typeof(cfg_ReapSpriteAward), index, key);
    }

    public static int ReapSpriteAward_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_ReapSpriteAward));
    }

    public static int ReapSpriteAward_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_ReapSpriteAward), index);
    }

    public static cfg_Share Share(int index, int key)
    {
        return (cfg_Share)ConfigManager.GetRecordByIndex(typeof(cfg_Share), index, key);
    }

    public static int Share_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_Share));
    }

    public static int Share_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_Share), index);
    }

    public static cfg_Shop Shop(int index, int key)
    {
        return (cfg_Shop)ConfigManager.GetRecordByIndex(typeof(cfg_Shop), index, key);
    }

    public static int Shop_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_Shop));
    }

    public static int Shop_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_Shop), index);
    }

    public static cfg_SignDayProfit SignDayProfit(int index, int key)
    {
        return (cfg_SignDayProfit)ConfigManager.GetRecordByIndex(typeof(cfg_SignDayProfit), index, key);
    }

    public static int SignDayProfit_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_SignDayProfit));
    }

    public static int SignDayProfit_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_SignDayProfit), index);
    }

    public static cfg_SmallItem SmallItem(int index, int key)
    {
        return (cfg_SmallItem)ConfigManager.GetRecordByIndex(typeof(cfg_SmallItem), index, key);
    }

    public static int SmallItem_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_SmallItem));
    }

    public static int SmallItem_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_SmallItem), index);
    }

    public static cfg_Sound Sound(int index, int key)
    {
        return (cfg_Sound)ConfigManager.GetRecordByIndex(typeof(cfg_Sound), index, key);
    }

    public static int Sound_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_Sound));
    }

    public static int Sound_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_Sound), index);
    }

    public static cfg_Specialty Specialty(int index, int key)
    {
        return (cfg_Specialty)ConfigManager.GetRecordByIndex(typeof(cfg_Specialty), index, key);
    }

    public static int Specialty_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_Specialty));
    }

    public static int Specialty_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_Specialty), index);
    }

    public static cfg_SpriteEgg SpriteEgg(int index, int key)
    {
        return (cfg_SpriteEgg)ConfigManager.GetRecordByIndex(typeof(cfg_SpriteEgg), index, key);
    }

    public static int SpriteEgg_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_SpriteEgg));
    }

    public static int SpriteEgg_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_SpriteEgg), index);
    }

    public static cfg_SpriteGift SpriteGift(int index, int key)
    {
        return (cfg_SpriteGift)ConfigManager.GetRecordByIndex(typeof(cfg_SpriteGift), index, key);
    }

    public static int SpriteGift_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_SpriteGift));
    }

    public static int SpriteGift_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_SpriteGift), index);
    }

    public static cfg_StudyTaskWord StudyTaskWord(int index, int key)
    {
        return (cfg_StudyTaskWord)ConfigManager.GetRecordByIndex(typeof(cfg_StudyTaskWord), index, key);
    }

    public static int StudyTaskWord_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_StudyTaskWord));
    }

    public static int StudyTaskWord_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_StudyTaskWord), index);
    }

    public static cfg_StudyTool StudyTool(int index, int key)
    {
        return (cfg_StudyTool)ConfigManager.GetRecordByIndex(typeof(cfg_StudyTool), index, key);
    }

    public static int StudyTool_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_StudyTool));
    }

    public static int StudyTool_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_StudyTool), index);
    }

    public static cfg_Time Time(int index, int key)
    {
        // This method shares its name with UnityEngine.Time. Inside this class, Time.deltaTime or
        // similar would bind to the method group, not the Unity type, and fail to compile. Code
        // added here must write UnityEngine.Time in full.
        return (cfg_Time)ConfigManager.GetRecordByIndex(typeof(cfg_Time), index, key);
    }

    public static int Time_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_Time));
    }

    public static int Time_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_Time), index);
    }

    public static cfg_Title Title(int index, int key)
    {
        return (cfg_Title)ConfigManager.GetRecordByIndex(typeof(cfg_Title), index, key);
    }

    public static int Title_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_Title));
    }

    public static int Title_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_Title), index);
    }

    public static cfg_TouchWords TouchWords(int index, int key)
    {
        return (cfg_TouchWords)ConfigManager.GetRecordByIndex(typeof(cfg_TouchWords), index, key);
    }

    public static int TouchWords_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_TouchWords));
    }

    public static int TouchWords_Num(int index = 1)
    {
        // This is the only count with a default argument. TouchWords_Num() counts the records in
        // group 1, the same group Common() reads from by default, while TouchWords itself still
        // needs both its arguments.
        return ConfigManager.GetRecordNum(typeof(cfg_TouchWords), index);
    }

    public static cfg_Trainer Trainer(int index, int key)
    {
        return (cfg_Trainer)ConfigManager.GetRecordByIndex(typeof(cfg_Trainer), index, key);
    }

    public static int Trainer_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_Trainer));
    }

    public static int Trainer_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_Trainer), index);
    }

    public static cfg_Treasure Treasure(int index, int key)
    {
        return (cfg_Treasure)ConfigManager.GetRecordByIndex(typeof(cfg_Treasure), index, key);
    }

    public static int Treasure_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_Treasure));
    }

    public static int Treasure_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_Treasure), index);
    }

    public static cfg_Url Url(int index, int key)
    {
        // Url records come through the same lookup as every other table. Nothing in this class
        // reads them to fill the gate and log server fields, which get their values only through
        // direct assignment.
        return (cfg_Url)ConfigManager.GetRecordByIndex(typeof(cfg_Url), index, key);
    }

    public static int Url_Index_Num()
    {
        return ConfigManager.GetRecordCount(typeof(cfg_Url));
    }

    public static int Url_Num(int index)
    {
        return ConfigManager.GetRecordNum(typeof(cfg_Url), index);
    }
}
