/*
 * A popup that adds no behaviour of its own: each override passes straight to PopUIBase. Open also
 * calls Refresh after the base open, and Init requests no named child transforms.
 */
using UnityEngine;


public class ChoosePlantToolUI : PopUIBase
{

    #region Mono

    public ChoosePlantToolUI()
    {
    }

    #endregion

    #region UI override

    public override void Init()
    {
        base.Init();

        string[] needTransName =
        {
            
        };
        ParserNeedTrans(needTransName);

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

    #endregion

}
