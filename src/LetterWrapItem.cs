/*
 * Letters are grouped per sender: LetterWrapItem holds the LetterItems of one NPC or friend.
 * LetterItem's two Create overloads load the content label from the friend or NPC letter tables
 * using the sender type and index. LetterItemHelper returns NPC configs and builds icon paths from
 * the enum name.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Linq;

// 信件对象.
public class LetterWrapItem
{
    public LetterNPCType npcType;
    public FriendType frdType;
    /// <summary>
    /// Created empty in the constructor, so unread can be read without a null check.
    /// </summary>
    public List<LetterItem> list;

    public LetterWrapItem()
    {
        list = new List<LetterItem>();
    }

    /// <summary>是否有未读.</summary>
    public bool unread
    {
        get
        {
            // Any returns false on an empty list, so a wrapper with no letters reads as fully
            // read.
            return list.Any(val => val.unread);
        }
    }

    public bool IsNPC()
    {
        return npcType != LetterNPCType.None;
    }

    public bool IsFriend()
    {
        return frdType != FriendType.None;
    }
}

// Letter 分类.
public class LetterItem
{
    public int contentLbid;
    public LetterNPCType npcType;
    public FriendType frdType;
    public bool unread;
    public DateTime time;
    public int index;

    /// <summary>创建好友信件.</summary>
    public static LetterItem Create(FriendType type, int index)
    {
        // Only frdType is assigned; npcType keeps its default enum value.
        LetterItem letter = new LetterItem()
        {
            frdType = type,
            index = index,
            contentLbid = GameConfig.FriendLetters((int)type, index).ContentLbid,
        };
        return letter;
    }

    /// <summary>创建 NPC 信件.</summary>
    public static LetterItem Create(LetterNPCType type, int index)
    {
        // The mirror of the friend overload: only npcType is assigned, and content comes from the
        // NPC letter table.
        LetterItem letter = new LetterItem()
        {
            npcType = type,
            index = index,
            contentLbid = GameConfig.NpcLetters((int)type, index).ContentLbid,
        };
        return letter;
    }

    public bool IsNPC()
    {
        return npcType != LetterNPCType.None;
    }

    public bool IsFriend()
    {
        return frdType != FriendType.None;
    }
}

/// <summary>信件助手.</summary>
public class LetterItemHelper
{
    public static cfg_NpcLetters GetNpcCfg(LetterNPCType type, int index)
    {
        return GameConfig.NpcLetters((int)type, index);
    }

    public static string GetNpcHeadIcon(LetterNPCType type)
    {
        // The NPC icon key follows the same naming scheme as the friend icons, but under the
        // NPCLetter folder.
        return string.Format("NPCLetter/Head/Friend_icon_{0}", type.ToString());
    }

    public static string GetNpcBodyIcon(LetterNPCType type)
    {
        return string.Format("NPCLetter/Body/Friend_icon_{0}", type.ToString());
    }
}
