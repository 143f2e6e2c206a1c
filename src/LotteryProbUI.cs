/*
 * Fills a label by using its current text as a format string with five probabilities, each divided
 * by 10. For example, a stored 250 shows as 25.
 */
using System;
using DG.Tweening;
using UnityEngine;

/// <summary>
/// 概率表
/// </summary>
public class LotteryProbUI : PopUIBase
{
    #region auto build define


    [SerializeField]
    private UILabel m_lb;

    #endregion
        
    public LotteryProbUI() : base()
    {
    }

    #region override

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Open(params object[] param)
    {
        base.Open(param);
        Refresh();
    }

    public override void Refresh()
    {
        // Any exception, such as too few probabilities or a bad template, is swallowed and leaves
        // the label as it was.
        try
        {
            var probs = LotteryModel.GetProbs();
            m_lb.text = string.Format(m_lb.text, probs[0] / 10, probs[1] / 10, probs[2] / 10, probs[3] / 10, probs[4] / 10);
        }
        catch (Exception)
        {

        }
    }



    #endregion
}
