/*
 * Shows the help menu as a popup. Each item opens another window through WindowManager: the game
 * play description or the settings. Open calls Refresh, which only runs the base refresh.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class HelpUI : PopUIBase
{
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
    /// The help popup stays open while the new window opens on top of it.
    /// </summary>
    IEnumerator OnClick_game_play_item(Hashtable param)
    {
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.GamePlayDesUI);
        yield break;
    }

    IEnumerator OnClick_setting_item(Hashtable param)
    {
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.SettingUI);
        yield break;
    }

}
