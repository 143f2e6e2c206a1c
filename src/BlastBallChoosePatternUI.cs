/*
 * Popup that lets the player choose a game pattern. Each pattern handler stores its number, 1 or
 * 2, in the shared BlastBallGameManager, opens the BlastBallSliderUI window and then closes
 * itself. The close button loads the previous scene instead, and the setting and shop handlers end
 * at once without doing anything.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class BlastBallChoosePatternUI : PopUIBase
{
    public BlastBallChoosePatternUI()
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

    private IEnumerator OnClick_pattern_1()
    {
        // The pattern is stored before BlastBallSliderUI is opened, so the manager already holds
        // the choice when that window opens.
        MonoSingleton<BlastBallGameManager>.Instance.gamePattern = 1;
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.BlastBallSliderUI);
        // Close comes after OpenWindow, so the next window is requested while this popup is still
        // open.
        Close();
        yield break;
    }

    private IEnumerator OnClick_pattern_2()
    {
        MonoSingleton<BlastBallGameManager>.Instance.gamePattern = 2;
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.BlastBallSliderUI);
        Close();
        yield break;
    }

    private IEnumerator OnClick_shop()
    {
        yield break;
    }
}
