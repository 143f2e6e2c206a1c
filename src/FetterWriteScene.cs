/*
 * A scene that shows the saved fetter detail content in a label and, on confirm, hands the typed
 * text to FetterModel, sends a save request for the found role when the cleaned text is non-empty,
 * then clears the input and returns to the previous scene.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using XLua;

public class FetterWriteScene : SceneBase
{
    int count;
    public FetterWriteScene() : base() { }
    public override void Init()
    {
        base.Init();

        string[] NeedTransStrs = new string[]
        {
         };

        ParserNeedTrans(NeedTransStrs);
    }
    public override void Open()
    {
        base.Open();
        count = 0;
        Refresh();
    }

    public override void Close()
    {
        base.Close();
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Refresh()
    {
        base.Refresh();
        // Copies the stored content of the player's own fetter item into the "lb" label, so each
        // Open shows the last saved text.
        transform.ExChild("rename_input_root").ExChild("lb").ExComponet<UILabel>().text = Singleton<PlayerData>.Instance.fetterData.myFetterItem.fetterDetailItem.content;
        
    }
    private IEnumerator OnClick_ok_btn(System.Collections.Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        //妫€婊ゆ晫鎰?
        string name = RoleModel.ClearName(transform.ExChild("rename_input_root").ExComponet<UIInput>().value);
        // 鑾峰彇杈撳叆鐨勪俊
        FetterModel.GetMailContent(transform.ExChild("rename_input_root").ExComponet<UIInput>().value);
        // 鍙戦€丯SSetFetterMailReq
        if (!string.IsNullOrEmpty(name))
            FetterModel.SaveMailReq(Singleton<PlayerData>.Instance.fetterData.findItem.RoleId);
        // The input is cleared whether or not a request was sent, so the next Open starts from an
        // empty field.
        transform.ExChild("rename_input_root").ExComponet<UIInput>().value = string.Empty;
        GlobalMonoSingleton<SceneManager>.Instance.LoadLastScene();
        yield break;
    }



}
