/*
 * A popup that adds only a close button to PopUIBase. Open calls Refresh after the base open, and
 * Refresh itself only defers to the base. Init requests no named child transforms.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


public class ClauseDetailUI : PopUIBase
{

    #region Mono

    public ClauseDetailUI()
    {
    }

    #endregion

    #region UI override

    public override void Init()
    {
        base.Init();

        string[] needTransName =
        {

        };
        ParserNeedTrans(needTransName);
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

    #endregion

    #region btn call

    /// <summary>
    /// Logs the click, plays the "Common/click" sound and closes; the coroutine finishes on its
    /// first step.
    /// </summary>
    private IEnumerator OnClick_close_btn(Hashtable param)
    {
        Debug.Log("Event : OnClick_close_btn");
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Close();
        yield break;
    }
    #endregion

}
