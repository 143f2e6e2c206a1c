/*
 * Runs the intro guide. Each tap on page1 fades out the next child of fade_out_root. Once the
 * children run out, page2 fades in and types its text, then the rename window opens. After a name
 * is chosen, it is typed out, a seal plays and a create-role request is sent. Creation success
 * triggers a role info request, and two seconds after that succeeds, touch tips appear and the
 * next tap loads the outdoor scene.
 */
using System.Collections;
using UnityEngine;
using PP.Fun;
using DG.Tweening;

public class GuideScene : SceneBase
{
    /// <summary>
    /// This is the index of the next fade_out_root child to fade out. Open resets it to 0.
    /// </summary>
    private int m_step = 0;
    /// <summary>
    /// Holds the last node that was faded, so taps can be ignored while its fade is still running.
    /// </summary>
    private Transform m_curStepTrans = null;
    /// <summary>
    /// GuideSceneOver sets this, and it switches OnClick_page1 from advancing steps to leaving the
    /// scene.
    /// </summary>
    private bool m_bOver = false;

    public override void Init()
    {
        base.Init();

        string[] trans = new string[]
        {
            "page2",
            "fade_out_root",
            "fade_in_root",
            "touch_tips_root",
        };
        ParserNeedTrans(trans);
    }

    public override void Open()
    {
        base.Open();

        GuideModel.OnCreateRole += OnCreateRole;
        LoginModel.OnGetRoleBaseInfo += OnGetRoleBaseInfo;

        m_step = 0;
        m_bOver = false;
        Refresh();
    }

    public override void Close()
    {
        base.Close();

        GuideModel.OnCreateRole -= OnCreateRole;
        LoginModel.OnGetRoleBaseInfo -= OnGetRoleBaseInfo;
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Refresh()
    {
        base.Refresh();

        // Hiding page2 here lets ChangeToPage2's active check pass, so its sequence can run once
        // per opening.
        GetNode("page2").SetActive(false);
    }

    private void OnCreateRole(bool succ, string err)
    {
        if (succ)
        {
            LoginModel.GetRoleBaseInfoReq();
        }
        else
        {
            MessageBoxHelper.HandleErr(err);
        }
    }

    private void OnGetRoleBaseInfo(bool succ, string err)
    {
        if (succ)
        {
            // Invoke finds GuideSceneOver by its name string, so renaming that method silently
            // stops the guide from finishing.
            Invoke("GuideSceneOver", 2);
        }
        else
        {
            MessageBoxHelper.HandleErr(err);
        }
    }

    void NextStep()
    {
        if (m_curStepTrans != null)
        {
            var cppt = m_curStepTrans.GetComponent<FadeInOutMono>();
            // Taps are ignored while the current fade is running.
            if (cppt.isRunning)
            {
                return;
            }
        }

        SetNextTips(false);

        bool succ = false;
        // Since succ starts false, this equals the FadeOut result. With 3 children, taps one to
        // three fade children 0–2, and the fourth tap switches to page2.
        succ |= FadeOut(m_step);
        if (!succ)
        {
            ChangeToPage2();
        }
        else
        {
            m_step++;
        }
    }

    bool FadeIn(int step)
    {
        Transform root = (Transform)GetNode("fade_in_root");
        if (step >= root.childCount)
        {
            return false;
        }
        m_curStepTrans = root.GetChild(step);
        PlayFade(m_curStepTrans, FadeType.In, () =>
        {
            SetNextTips(true);
        });
        return true;
    }

    bool FadeOut(int step)
    {
        Transform root = (Transform)GetNode("fade_out_root");
        if (step >= root.childCount)
        {
            return false;
        }
        m_curStepTrans = root.GetChild(step);
        PlayFade(m_curStepTrans, FadeType.Out, () =>
        {
            SetNextTips(true);
        });
        return true;
    }

    void SetNextTips(bool active)
    {
        BetterTransform tipsNode = GetNode("touch_tips_root");
        tipsNode.active = active;
        if (active)
        {
            tipsNode.transform.ExPlayAllITweenRestart();
        }
    }

    void ChangeToPage2()
    {
        BetterTransform page = GetNode("page2");

        // After the children run out, every tap calls this again. The guard stops the page2
        // sequence from restarting.
        if (page.active)
            return;

        page.SetActive(true);

        BetterTransform lbRoot = page.GetChild("lb_root");

        // The label root, name and seal stay hidden until their step in the chained callbacks
        // below.
        lbRoot.active = false;

        BetterTransform content = lbRoot.GetChild("content");

        BetterTransform nameLb = lbRoot.GetChild("name");
        BetterTransform zhuazi = lbRoot.GetChild("zhuazi_sp");

        nameLb.active = false;
        zhuazi.active = false;

        PlayFade(page.transform, FadeType.In, () =>
        {
            lbRoot.active = true;
            content.transform.ExPlayLbWriterEff(() =>
            {
                RenameUI ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<RenameUI>(WindowDef.RenameUI, true);
                ui.onCloseEvent += () =>
                {
                    nameLb.active = true;
                    // The name is read from RoleModel only after the rename window closes.
                    nameLb.transform.ExChild("name").ExSetLocalLabelParam(RoleModel.GetName());
                    var cppt = nameLb.transform.ExPlayLbWriterEff(() =>
                    {
                        zhuazi.active = true;
                        zhuazi.transform.Seal(() =>
                        {
                            transform.FunShake();
                        });
                        // The request is sent as soon as the name finishes typing, alongside the
                        // seal animation. The reply arrives at OnCreateRole.
                        GuideModel.CreateRoleReq(RoleModel.GetName(), Singleton<PlayerData>.Instance.role.bMan);
                    });
                };
            });
        });
    }

    void PlayFade(Transform trans, FadeType type, System.Action onComplete = null)
    {
        var fade = trans.ExAddMisCom<FadeInOutMono>();
        // Both directions use the same 1.5 s duration. Each call replaces onComplete.
        fade.fadeType = type;
        fade.fadeInTime = 1.5f;
        fade.onComplete = onComplete;
        fade.Play();
    }

    private void GuideSceneOver()
    {
        // The tips reappear to prompt the final tap that leaves the scene.
        SetNextTips(true);
        m_bOver = true;
    }

    IEnumerator OnClick_page1(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");

        if (m_bOver)
        {
            GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.OutdoorScene);
        }
        else
        {
            NextStep();
        }
        yield break;
    }
}
