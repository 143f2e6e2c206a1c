/*
 * Popup for a cleared level. Its Close runs the base close, clears the game manager's objects and
 * then asks the current scene to refresh its random level. The main menu and next handlers both go
 * through Close first, so the level is refreshed before the pattern chooser or the slider window
 * opens.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Description:通關
/// </summary>
public class BlastBallGameSucUI : PopUIBase
{
    public BlastBallGameSucUI()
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
        base.Close();
        MonoSingleton<BlastBallGameManager>.Instance.ClearAllObjects();

        // The result is used without a null check, so Close requires the current scene to be a
        // BlastBallScene.
        BlastBallScene m_BlastBallScene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<BlastBallScene>();
        m_BlastBallScene.RefreshRandLv();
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
        GlobalMonoSingleton<SceneManager>.Instance.LoadLastScene();
        yield break;
    }

    private IEnumerator OnClick_main_menu()
    {
        Close();
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.BlastBallChoosePatternUI);
        yield break;
    }

    private IEnumerator OnClick_next()
    {
        // Next opens the same slider window as restart on the failure popup, but here Close has
        // already refreshed the level.
        Close();
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.BlastBallSliderUI);
        yield break;
    }
}
