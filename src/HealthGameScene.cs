/*
 * Shows a short screen. Each Open refreshes it, then loads the loading scene after 2.5 seconds.
 */
using UnityEngine;

public class HealthGameScene : SceneBase
{
    public override void Init()
    {
        base.Init();
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Open()
    {
        base.Open();
        Refresh();

        // Invoke finds NextScene by name, so renaming that method stops the transition.
        Invoke("NextScene", 2.5f);
    }

    public override void Close()
    {
        base.Close();
    }

    public override void Refresh()
    {
        base.Refresh();
    }

    private void NextScene()
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.LoadingScene);
    }
}
