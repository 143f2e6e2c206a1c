/*
 * Simple prompt pop-up whose title and content labels are set by label id, either directly or from
 * a PromptType; the close button and the large background both close it.
 */
using UnityEngine;
using System.Collections;

public class PromptUI : PopUIBase {

    public override void Init()
    {
        base.Init();
    }

    public override void Open(params object[] param)
    {
        base.Open(param);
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
    }

    /// <summary>
    /// 刷新
    /// </summary>
    public void Refresh(int title, int content)
    {
        // The title id goes to title_lb and the content id to the lb child under content.
        transform.ExChild("title_lb").ExSetLocalLabel(title);
        transform.ExChild("content").ExChild("lb").ExSetLocalLabel(content);
    }

    /// <summary>
    /// 刷新
    /// </summary>
    /// <param name="type"></param>
    public void Refresh(PromptType type)
    {
        // Each listed type maps to a fixed pair of title and content ids; a type not listed leaves
        // the labels as they are.
        if (type == PromptType.FriendPrompt) { Refresh(234, 235); }
        else if (type == PromptType.SpritePrompt) { Refresh(3000016, 3000017); }
        else if (type == PromptType.PlantPrompt) { Refresh(4000017, 4000018); }
        else if (type == PromptType.GardenerPrompt) { Refresh(4000021, 4000025); }
        else if(type == PromptType.NotePrompt) { Refresh(239, 389); }
        else if(type == PromptType.Fetter) { Refresh(552, 553); }
    }
    #region ui event

    private IEnumerator OnClick_close_btn(Hashtable table)
    {
        Close();
        yield break;
    }

    private IEnumerator OnClick_big_bg(Hashtable table)
    {
        Close();
        yield break;
    }
    #endregion
}
