/*
 * Shows a blocking mask that counts its open requests, so nested Open calls need as many
 * CloseIndex calls before it closes. Each Open restarts a timeline. The mask root is hidden, then
 * shown after one second unless the current scene is a LoadingScene. After another 30 seconds an
 * error box offers a reconnect and a report is posted. When the count reaches zero, a delayed
 * close waits 0.5 seconds if the root is visible and gives up if Open was called again meanwhile.
 * MaskUIHelper reaches the window through WindowManager.
 */
using System.Collections;
using UnityEngine;
using XLua;

public class MaskUI : PopUIBase
{
    /// <summary>
    /// Number of Open calls not yet matched by CloseIndex; for example two Opens and one CloseIndex
    /// leave 1, so the mask stays.
    /// </summary>
    private int m_openCount = 0;
    private BetterTransform m_rootNode;

    public override void Init()
    {
        base.Init();
        // 解析控件
        var needTransNames = new string[] { "root" };
        ParserNeedTrans(needTransNames);
        m_rootNode = GetNode("root");
    }

    public override void Open(object[] param)
    {
        base.Open(param);
        // Stopping first keeps a single timer running, so every Open restarts the full one-second
        // and 30-second wait.
        StopCoroutine("DelayShow");
        StartCoroutine("DelayShow");
        m_openCount += 1;
        Refresh();
    }

    public override void Close()
    {
        base.Close();
        // Closing directly drops all pending requests, so later CloseIndex calls start from zero.
        m_openCount = 0;
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Refresh()
    {
        base.Refresh();
    }

    protected override void PlayOpenMusic(bool bOpen)
    {

    }

    /// <summary>
    /// 关闭一个界面时调用
    /// </summary>
    public void CloseIndex()
    {
        m_openCount -= 1;
        // Extra CloseIndex calls would push the count below zero, so it is clamped back to 0.
        if (m_openCount <= 0)
        {
            m_openCount = 0;
            // Unity cannot start a coroutine on an inactive GameObject, so the delayed close is
            // only started while it is active.
            if (this.gameObject != null && this.gameObject.activeSelf)
            {
                StartCoroutine(DelayCloseIE());
            }
        }
    }

    private IEnumerator DelayCloseIE()
    {
        if (m_rootNode != null && m_rootNode.active)
        {
            // 避免界面刷新关闭导致的快捷闪屏
            yield return new WaitForSeconds(0.5f);
        }
        // An Open during the wait raised the count again, so the mask stays open.
        if (m_openCount > 0)
            yield break;
        this.Close();
    }

    private IEnumerator DelayShow()
    {
        m_rootNode.active = false;
        yield return new WaitForSeconds(1.0f);
        if (!(GlobalMonoSingleton<SceneManager>.Instance.GetCurScene() is LoadingScene))
        {
            m_rootNode.active = true;
        }
        // Reaching this point means the mask stayed open 30 seconds after it was shown.
        yield return new WaitForSeconds(30);
        MessageBoxHelper.HandleErr(LanguageModel.GetLabel(457), null, () => {
            GlobalMonoSingleton<NetManager>.Instance.Reconnect();
        });
        BuglyHelper.PostBugAttackedStack("[MaskUI]" + LanguageModel.GetLabel(457));
    }
}

public class MaskUIHelper
{

    public static void Open()
    {
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MaskUI);
    }

    public static void Close()
    {
        var ui = GlobalMonoSingleton<WindowManager>.Instance.GetWindow<MaskUI>(WindowDef.MaskUI);
        if (ui != null)
            ui.CloseIndex();
    }

    /// <summary>
    /// Closes the window regardless of how many open requests are outstanding.
    /// </summary>
    public static void ClearClose()
    {
        GlobalMonoSingleton<WindowManager>.Instance.CloseWindow(WindowDef.MaskUI);
    }
}
