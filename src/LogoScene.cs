/*
 * Plays the logo splash: opening the scene stops background music and starts a timed coroutine
 * that plays the logo sound after half a second and, two seconds later, loads the loading scene,
 * so the switch comes about 2.5 seconds after Open.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using CSProto;

public class LogoScene : SceneBase
{
    #region 初始化

    /// <summary>
    /// 构造函数
    /// </summary>
    public LogoScene()
    {

    }

    public override void Init()
    {
        base.Init();

        var trans = new string[]{

        };

        ParserNeedTrans(trans);
    }

    public override void Open()
    {
        base.Open();

        GlobalMonoSingleton<MusicManager>.Instance.StopBG();

        // Because the coroutine runs on this component, the loading scene is never loaded if the
        // object is disabled or destroyed before those 2.5 seconds pass.
        StartCoroutine(LoadLoading());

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

    /// <summary>
    /// 场景关闭之后需要刷新上一个场景，需要刷新的数据
    /// </summary>
    public override void Refresh()
    {
        base.Refresh();
    }

    IEnumerator LoadLoading()
    {
        yield return new WaitForSeconds(0.5f);

        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("LogoScene/logo_scene");

        yield return new WaitForSeconds(2.0f);

        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.LoadingScene);
    }

    #endregion
}
