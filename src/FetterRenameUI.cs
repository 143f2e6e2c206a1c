/*
 * Lets the player rename their own fetter nickname. Refresh(nick) fills the input and keeps the
 * current nick for comparison. Open subscribes CheckNickOver to FetterModel.CheckNickOver and
 * Close removes it, so results are handled only while the popup is open. When the ok button is
 * pressed, the input is checked against ShieldWord and then sent through CheckNickReq. The answer
 * comes back to CheckNickOver.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class FetterRenameUI : PopUIBase
{
    /// <summary>
    /// Raw input from the last ok click, kept so CheckNickOver can store it once the check
    /// succeeds.
    /// </summary>
    string name;
    string Nick;

    #region Override
    public override void Init()
    {
        base.Init();
        ParserNeedTrans(new string[0]);
    }

    public override void Open(object[] param)
    {
        base.Open(param);
        FetterModel.CheckNickOver += CheckNickOver;
        Refresh();
    }

    public override void Close()
    {
        base.Close();
        FetterModel.CheckNickOver -= CheckNickOver;
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Refresh()
    {
        base.Refresh();
    }

    public void Refresh(string nick)
    {
        transform.ExChild("rename_input_root", true).GetComponent<UIInput>().value = nick;
        Nick = nick;
    }
    #endregion
    #region Event
    IEnumerator OnClick_big_bg(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Close();
        Debug.Log("Event : OnClick_big_bg");
        yield break;
    }

    private void CheckNickOver(bool bsucc,string err)
    {
        if (bsucc)
        {
            // Stores the raw input, not the cleaned form used for the word check, and then pushes
            // the friend info update.
            Singleton<PlayerData>.Instance.fetterData.myFetterItem.Nick = name;
            FetterModel.UpdateFriendInfoReq();
            Close();
        }
        else
        {
            Debug.Log(err);
            var item = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.FetterNoticeUI, new object[0]) as FetterNoticeUI;
            // Second id 0 hides the notice's second label line.
            item.Refresh(544, 0);
        }
    }

    IEnumerator OnClick_ok_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Debug.Log("Event : OnClick_ok_btn");
        name = transform.ExChild("rename_input_root", true).ExComponet<UIInput>().value;
        // The cleaned form is used only for the shield-word check; the raw name is what gets sent.
        string str = RoleModel.ClearName(name);
        if (!ShieldWord.CheckName(str))
        {
            MessageBoxHelper.HandleLog(LanguageModel.GetLabel(551));
            yield break;
        }

        // Empty or unchanged input closes the popup without sending a request.
        if(name !=string.Empty && name != Nick)
        {
            FetterModel.CheckNickReq(name);
        }
        else
        {
            Close();
        }
        yield break;
    }
    #endregion
}
