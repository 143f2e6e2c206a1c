/*
 * Boots the app: caps the frame rate at 45, keeps the screen awake, initialises core modules, then
 * loads the loading scene.
 */
using UnityEngine;

public class GameStart : MonoBehaviour
{
    void Awake()
    {
        Application.targetFrameRate = 45;
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
    }

    void Start()
    {
        InitModule();
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.LoadingScene, null);
    }

    void InitModule()
    {
        UIRootMgr.Init();
        PlatformBridge.Init();
        BuglyHelper.Init();
        ResourcesMgr.Init();
        SDKMain.Init();
    }
}
