/*
 * Runs tutorial guides as a singleton: Init registers a GuideBase for each listed guide type that
 * GuideModel still allows, and Update polls them and starts one whose CanGuide is true. Only one
 * guide runs at a time, held in curGuide. Ending it marks the guide as over in PlayerData and
 * removes it, so polling cannot start it again.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


public class GuideManager : GlobalMonoSingleton<GuideManager>
{
    private Dictionary<GuideType, GuideBase> m_guideDic;

    private GuideBase curGuide { get; set; }


    public GuideType curGuideType { get { return curGuide == null ? GuideType.None : curGuide.GetGuideType(); } }

    protected override void Init()
    {
        base.Init();
        InitUll();

        GuideModel.OnGuideFinish += OnGuideFinish;

    }


    protected override void UnInit()
    {
        base.UnInit();
        GuideModel.OnGuideFinish -= OnGuideFinish;
    }

    private void Update()
    {
        // Polling happens on frames whose count is divisible by 10; once one guide starts,
        // StartGuide refuses the rest because IsGuiding is then true.
        if (Time.frameCount % 10 == 0)
        {
            foreach (KeyValuePair<GuideType, GuideBase> item in m_guideDic)
            {
                GuideType type = item.Key;
                GuideBase guide = item.Value;
                if (guide != null && guide.CanGuide() == true)
                {
                    StartGuide(type);
                }
            }
        }
    }

    public void AddGuide(GuideType guide)
    {
        if (guide == GuideType.None || !GuideModel.CheckCanGuide(guide))
        {
            return;
        }
        // The enum member's name must match a GuideBase subclass that Type.GetType can resolve
        // from the bare name, or the guide is skipped; adding a type again replaces the earlier
        // instance.
        Type type = Type.GetType(guide.ToString());
        if (type == null)
        {
            return;
        }
        var temp = System.Activator.CreateInstance(type) as GuideBase;
        if (temp == null)
        {
            return;
        }
        m_guideDic[guide] = temp;
    }

    public void InitUll()
    {
        curGuide = null;
        m_guideDic = new Dictionary<GuideType, GuideBase>();
        AddGuide(GuideType.GuideToTravel);
        AddGuide(GuideType.GuideHaveFlower);
        AddGuide(GuideType.GuideShop);
        AddGuide(GuideType.GuideAllEntry);
    }

    private bool StartGuide(GuideType type)
    {
        if (!m_guideDic.ContainsKey(type) || IsGuiding() == true)
        {
            return false;
        }
        curGuide = m_guideDic[type];
        curGuide.Start();
        return true;
    }

    public void NextStep()
    {
        if (curGuide != null)
        {
            curGuide.NextStep();
        }
    }

    public void EndCurGuide()
    {
        if (curGuide != null)
        {
            EndGuide(curGuide.GetGuideType());
            curGuide = null;
        }
    }

    private void EndGuide(GuideType type)
    {
        Singleton<PlayerData>.Instance.guideData.SetGuideOver(type);
        m_guideDic.Remove(type);
    }

    public bool IsGuiding()
    {
        return curGuideType != GuideType.None;
    }

    /// <summary>
    /// Unlike EndCurGuide, the guide is neither marked over nor removed, so polling may start it
    /// again.
    /// </summary>
    public void ResetCurGuide()
    {
        curGuide = null;
    }

    public void SkinAllGuide()
    {
        if (LoginModel.IsLogin())
        {
            // The keys are copied first because EndGuide removes entries from the dictionary
            // inside the loop.
            List<GuideType> list = new List<GuideType>(m_guideDic.Keys);
            foreach (var item in list)
            {
                GuideModel.GuideFinishReq(item);
                EndGuide(item);
            }
            GlobalMonoSingleton<WindowManager>.Instance.CloseWindow(WindowDef.GuideUI);
        }
    }

    private void OnGuideFinish(bool succ, string err, GuideType type)
    {
        // Only GuideAllEntry opens the prize window; succ and err are not consulted.
        if (type == GuideType.GuideAllEntry)
        {
            GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.GuideOverPrizeUI);
        }
    }
}
