/*
 * Carries one timeline event: its type plus the payload fields that type uses. A wrapper whose
 * type is None is invalid. Equality treats any two Sign events, and any two GameNote events, as
 * the same event whatever their payloads; all other comparisons fall back to reference identity.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;

public class TimeLineEventWrapper
{
    public TimeLineEventType type;

    public Currency currency;

    public int seed;

    public SpriteItem sprite;

    public List<SpecialtyItem> spList;

    public PostcardItem postcatd;

    public SoundItem sound;

    public DiaryItem dairy;

    public TitleItem title;

    public AchieveItem AchieveItem;

    public FriendType friendType;

    public LuckItem plantGift;

    public MessageBoxParam mbp;

    public List<Item> itemList;

    public int addLiking;

    public int curLiking;

    public bool bLuckAdd;

    public int letterStyle;

    public bool bLetterFriendOrNpc;

    public bool IsValid()
    {
        return type != TimeLineEventType.None;
    }

    public override bool Equals(object obj)
    {
        if (obj is TimeLineEventWrapper)
        {
            var target = obj as TimeLineEventWrapper;
            // 签到事件仅需type相同即视为同一事件
            if (type == TimeLineEventType.Sign && target.type == TimeLineEventType.Sign)
            {
                return true;
            }
            // 游戏笔记事件仅需type相同即视为同一事件
            if (type == TimeLineEventType.GameNote && target.type == TimeLineEventType.GameNote)
            {
                return true;
            }
        }
        // Any other pair is equal only when it is the same instance.
        return base.Equals(obj);
    }

    /// <summary>
    /// Returns the identity-based hash of object, the same value it would have without the Equals
    /// override.
    /// </summary>
    public override int GetHashCode()
    {
        return base.GetHashCode();
    }
}
