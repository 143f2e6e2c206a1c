/*
 * Keeps the saved login account and stores it as JSON in PlayerPrefs under the "account" key. The
 * JSON is DES-encoded through DesHelper with a fixed key. Read reverses this, and if anything
 * fails it wipes the stored entry.
 */
using System;
using UnityEngine;
using XLua;

[LuaCallCSharp]
public class AccountInfo
{
    public string account;
    public string passwdMD5;
    public int roleID;
    public string nickName;
    public long loginTimestamp;

    public AccountInfo()
    {
        Reset();
    }

    public void Save()
    {
        string str = JsonUtility.ToJson(this);
        string encodeStr = DesHelper.Encode(str, "<DESKEY>");
        PlayerPrefs.SetString("account", encodeStr);
        PlayerPrefs.Save();

        // For one distribution channel, the unencoded JSON is also written to a file under the
        // temporary cache path.
        if (Singleton<AppConfig>.Instance.channel == Channel.nubia)
        {
            var path = System.IO.Path.Combine(Application.temporaryCachePath, @"data/account.data");
            Debug.Log("[AccountInfo]save account:" + path);
            FileUtility.SaveFile(path, str);
        }
    }

    public void Read()
    {
        try
        {
            if (PlayerPrefs.HasKey("account"))
            {
                string encodeStr = PlayerPrefs.GetString("account");
                string str = DesHelper.Decode(encodeStr, "<DESKEY>");
                // FromJsonOverwrite fills this existing instance, so fields missing from the
                // stored JSON keep their Reset values.
                JsonUtility.FromJsonOverwrite(str, this);
            }
        }
        catch (Exception)
        {
            // A failure to decode or parse deletes the saved entry, so the next Read finds no key
            // and the fields stay empty.
            this.ClearFileData();
        }
    }

    public void ClearFileData()
    {
        Reset();
        PlayerPrefs.DeleteKey("account");
        PlayerPrefs.Save();
    }

    private void Reset()
    {
        account = string.Empty;
        passwdMD5 = string.Empty;
        roleID = -1;
        nickName = string.Empty;
    }
}
