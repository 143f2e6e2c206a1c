/*
 * Turns app pause callbacks into a static foreground/background event. The Escape key exits either
 * through the SDK or through a quit confirmation box.
 */
using UnityEngine;
using System;
public class AppDetech : MonoSingleton<AppDetech>
{
    /// <summary>
    /// Receives true when the app comes back to the foreground and false when it is paused.
    /// </summary>
    static public Action<bool> OnActiveBackground;

    public void OnApplicationPause(bool bp)
    {
        if (OnActiveBackground != null)
        {
            OnActiveBackground(bp == false);
        }
    }


	public void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			QuitGame();
		}
	}


	public void QuitGame()
	{
		//是否关闭游戏
        Debug.Log("QuitGame");

		if(SDKMain.IsSupportExit())
		{
			SDKMain.SDKExit();
		}
		else
		{
            // Escape toggles the box: pressing it while the box is open closes it instead of
            // opening another.
            if (GlobalMonoSingleton<WindowManager>.Instance.IsWindowOpen(WindowDef.MessageBoxUI))
            {
                GlobalMonoSingleton<WindowManager>.Instance.CloseWindow(WindowDef.MessageBoxUI);
            }
            else
            {
                MessageBoxUI messageBoxUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MessageBoxUI) as MessageBoxUI;
                messageBoxUI.Refresh(string.Empty, LanguageModel.GetLabel(120), MessageBoxType.MB_OkCancle, true);
                messageBoxUI.onOkEvent += () =>
                {
                    Application.Quit();
                };
            }
		}
    }

    public void TestBackground()
    {
        // Simulates going to the background and then returning, so subscribers get false and then
        // true.
        SendMessage("OnApplicationPause", true);
        SendMessage("OnApplicationPause", false);
    }

}
