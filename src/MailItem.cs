/*
 * A mail message with a type, localized title and content, a friend type, attached items and a
 * read flag. Create looks up the config row for the type and fills the text. AddLuck and AddItem
 * then append attachments.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

/// 信件类.
//------------------------------------------------------------------------
[Serializable]
public class MailItem
{
    public long uid;    // User uid.

    public MailType type;       // 信件类型.

    public string title;        // 标题文本.
    public string content;      // 内容文本.

    public FriendType friendType;   // 朋友信件类型.

    public List<Item> itemList; // 赠送物品.

    public bool bRead;  // 是否已读.

    public MailItem()
    {
        itemList = new List<Item>();
    }

    public bool IsValid()
    {
        // A mail is valid when its type is anything other than MailType.None.
        return this.type != MailType.None;
    }

    //--------------------------------

    public static MailItem Create(MailType type)
    {
        MailItem mail = new MailItem();
        mail.type = type;
        cfg_Mail cfg = GetCfg(type);
        // With no matching config, title and content stay null.
        if (null != cfg)
        {
            mail.title = LanguageModel.GetLabel(cfg.MailTitleLbid);
            mail.content = LanguageModel.GetLabel(cfg.MailContentLbid);
        }
        return mail;
    }

    //--------------------------------

    /// <summary>增加幸运砖.</summary>
    public MailItem AddLuck()
    {
        // Returns this so that the call can be chained right after Create.
        LuckItem itemLuck = LuckItem.Create(200001, 1);
        this.itemList.Add(itemLuck);
        return this;
    }

    /// <summary> 增加物品</summary>
    public void AddItem(Item t)
    {
        // Invalid items are dropped silently, so itemList only grows with items that pass IsValid.
        if (!t.IsValid())
            return;
        this.itemList.Add(t);
    }

    /// <summary>获取信件配置.</summary>
    public static cfg_Mail GetCfg(MailType type)
    {
        int mt = (int)type;
        // Scans rows 1 through Mail_Num(1) inclusive and returns the first row whose MailType
        // matches.
        for (int i = 1, cnt = GameConfig.Mail_Num(1); i <= cnt; i++)
        {
            cfg_Mail cfg = GameConfig.Mail(1, i);
            if (cfg.MailType == mt)
                return cfg;
        }
        return null;
    }
}
