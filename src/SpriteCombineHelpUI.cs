/*
 * A help popup with no translated labels and no data of its own; opening it runs only the base
 * refresh, and it closes from either the background mask or the close button.
 */
using UnityEngine;
using System.Collections;
using XLua;

//精灵碎片帮助
[Hotfix]
public class SpriteCombineHelpUI : PopUIBase
{
    public override void Init()
    {
        base.Init();
        string[] needTranskey = new string[]{
        };
        ParserNeedTrans(needTranskey);
    }

    public override void Open(object[] param)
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

    #region Event handle
    /// <summary>
    /// Both click handlers are coroutines that close the popup and end at once.
    /// </summary>
    IEnumerator OnClick_bg_mask(System.Collections.Hashtable param)
    {
        Close();
        yield break;
    }
    IEnumerator OnClick_close_btn(System.Collections.Hashtable param)
    {
        Close();
        yield break;
    }
    #endregion
}
