/*
 * Popup for a failed level. Its Close empties the game manager's objects, and both the main menu
 * and restart handlers call Close before opening the pattern chooser or the slider window. The
 * board is therefore cleared before the next screen appears.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Description:通關失敗
/// </summary>
public class BlastBallGameFailUI : PopUIBase
{
    public BlastBallGameFailUI()
    { 
    }

    public override void Init()
    {
        base.Init();
        ParserNeedTrans(new string[] { });
    }

    public override void Open(object[] param)
    {
        base.Open(param);

        Refresh();
    }

    public override void Close()
    {
        // Objects are cleared before base.Close, which is the reverse of the order used by the
        // success popup.
        MonoSingleton<BlastBallGameManager>.Instance.ClearAllObjects();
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


    private IEnumerator OnClick_setting_btn()
    {
        yield break;
    }

    private IEnumerator OnClick_close_btn()
    {
        // This path leaves to the previous scene without calling Close, so ClearAllObjects does
        // not run here.
        GlobalMonoSingleton<SceneManager>.Instance.LoadLastScene();
        yield break;
    }

    private IEnumerator OnClick_main_menu()
    {
        Close();
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.BlastBallChoosePatternUI);
        yield break;
    }

    private IEnumerator OnClick_restart()
    {
        Close();
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.BlastBallSliderUI);
        yield break;
    }
}
