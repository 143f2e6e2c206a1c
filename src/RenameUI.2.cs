/*
 * Drives the rename dialog. Open decides whether this rename is free. OkBtn checks the input and
 * either renames at once or first asks the player to confirm the gold cost. RenameImmediate sends
 * the new name and a sex code to the server. isFirstInGame records whether the free rename came
 * from never having renamed before.
 */
using BridaDex;
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public partial class RenameUI : BaseUI, IPopAble
{
    public override void Init()
    {
        base.Init();
    }

    public override void Open(params object[] _params)
    {
        base.Open();
        cantPressed = false;
        int lastRenameTime = UserManager.Instance.user.lastRenameTime;
        // A lastRenameTime of 0 means the player has never renamed, so this rename costs nothing.
        if (lastRenameTime == 0)
        {
            //初次免费
            notCost = true;
            isFirstInGame = true;
        }
        else
        {
            // This is the time left until the daily reset that follows the last rename. Zero or
            // negative means that reset has passed, so today's first rename is free.
            TimeSpan ts = UserManager.Instance.GetNextEveryDayTime(lastRenameTime) - UserManager.Instance.GetCurrentServerTime();
            if (ts.TotalSeconds <= 0)
            {
                //当天第一次 免费
                notCost = true;
                isFirstInGame = false;
            }
        }
        AudioUtil.Instance.PlayUISoundDelay("sound_void_onrobot", .6f);
    }

    public override void Close()
    {
        this.ResetData();

        base.Close();
    }

    public override void UnInit()
    {
        ResetData();
        base.UnInit();
    }

    public override void Refresh()
    {
        base.Refresh();
    }

    #region 事件回调

    //ok按钮的回调
    public void OkBtn()
    {
        if (string.IsNullOrEmpty(NameInput.text))
        {
            // AutoClose stays true while the tip is shown. The tip's callback clears it and puts
            // focus back on the name field.
            AutoClose = true;
            CommonFunc.ShowCommonTip(LanguageManager.Instance.GetValue("rename_noname"), () =>
            {
                AutoClose = false;
                EventSystem.current.SetSelectedGameObject(NameInput.gameObject);
            });
        }
        else
        {
            if (notCost)
            {
                RenameImmediate();
            }
            else
            {
                CommonFunc.ShowCommonTip(string.Format("{0}{1}{2}", LanguageManager.Instance.GetValue("rename_cost"), SettingManager.GetGoldIconText(gold), LanguageManager.Instance.GetValue("rename_cost2")), () =>
                {
                    RenameImmediate();
                });
            }
        }
    }

    //立即改名
    public void RenameImmediate()
    {
        // The server gets 0 for a male user and 1 for any other Sex value.
        if (UserManager.Instance.user.Sex.Equals("male"))
            NetManager.Instance.UpdateUserName(NameInput.text, 0);
        else
            NetManager.Instance.UpdateUserName(NameInput.text, 1);
    }

    //输入框回调
    public void NameInputChange()
    {
        // Caps the name at 10 characters: a 12-character entry keeps only its first 10.
        if (NameInput.text.Length > 10)
            NameInput.text = NameInput.text.Substring(0, 10);
    }

    public bool isFirstInGame = false;
    #endregion
}
