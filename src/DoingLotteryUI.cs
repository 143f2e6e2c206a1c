/*
 * Pop-up that steps through lottery pages and then closes. Open resets m_step and shows page 0.
 * Each Next shows the following page and replays the tweens, and the advance after page 1 closes
 * the popup. Next is ignored for m_waitTime seconds after each step.
 */
using UnityEngine;

public class DoingLotteryUI : PopUIBase
{
    /// <summary>
    /// Seconds that Next stays blocked after each step.
    /// </summary>
    [SerializeField] private float m_waitTime = 2;
    [SerializeField] private TabGroup m_pageGroup;
    [SerializeField] private TabGroup m_lbGroup;
    [SerializeField] private TabGroup m_spGroup;

    int m_step = 0;
    bool m_doing = false;

    public override void Init()
    {
        base.Init();
    }

    public override void Open(object[] param)
    {
        base.Open(param);

        m_step = 0;
        NextStep();

        PlayAnimation();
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

    public void Refersh(int gid,int count,int lv)
    {
        // lv is 1-based: lv 1 selects tab 0.
        m_lbGroup.SetTab(lv - 1);
        m_spGroup.SetTab(lv - 1);
        var type = ItemModel.GetTypeByGid(gid);

        // Sprite rewards show the egg icon from SpriteHelper; every other type uses the gid itself
        // as the icon.
        if(type == ItemType.Sprite)
        {
            transform.ExChild("page2").ExSetIconLimit(SpriteHelper.GetSpriteEggIcon(gid));
        }
        else if(ItemModel.GetTypeByGid(gid) == ItemType.None)
        {
            transform.ExChild("page2").ExSetIconLimit(gid);
        }
        else
        {
            transform.ExChild("page2").ExSetIconLimit(gid);
        }

        transform.ExChild("page2").ExChild("tips_lb").ExSetLocalLabelParam(LotteryModel.GetItemNameByGid(gid));
        transform.ExChild("page2").ExChild("count").ExLabel().text = count.ToString();
    }

    public void PlayAnimation()
    {
        transform.ExPlayAllITweenRestart();
    }

    public void Next()
    {
        if (m_doing)
            return;

        NextStep();
    }


    void WaitTime()
    {
        m_doing = true;
        // StepOver is invoked by name, so renaming it stops m_doing from ever being cleared.
        Invoke("StepOver", m_waitTime);

    }

    void StepOver()
    {
        m_doing = false;
    }

    /// <summary>
    /// Trace: Open shows tab 0 and sets m_step to 1; Next shows tab 1 and sets it to 2; the next
    /// Next closes the popup.
    /// </summary>
    void NextStep()
    {
        WaitTime();
        if (m_step < 2)
        {
            m_pageGroup.SetTab(m_step);
            transform.ExPlayAllITweenRestart();
        }
        else
        {
            Close();
        }
        m_step++;
    }
}
