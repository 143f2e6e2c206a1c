/*
 * A popup that announces an achievement. Refresh(AchieveItem) sets its icon from the item's gid
 * and level, and its name from the model entry for that gid. Tapping the background plays a click
 * sound and closes it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using CSProto;[XLua.Hotfix]
public class AchieveNoticeUI:PopUIBase
{
    #region Override Functions
    public override void Init()
    {
        base.Init();
        string[] strArray = {};
        ParserNeedTrans(strArray);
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

    /// <summary>
    /// Open only calls the parameterless Refresh, so the icon and name change only when this
    /// overload is called with an item.
    /// </summary>
    public void Refresh(AchieveItem item){   
         transform.ExChild("icon").ExSetIcon(AchieveHelper.GetAchieveIconPath(item.Gid,item.Level));
         // The name comes from the definition looked up by gid, while the icon path also depends
         // on the level.
         transform.ExChild("name").ExSetLabel(AchieveModel.GetAchiItemByGid(item.Gid).Name);
    }

    #endregion

    #region Internal Functions

    #endregion

    IEnumerator OnClick_big_bg(Hashtable param)
    { 
            GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
            Debug.Log("Event : OnClick_big_bg");
            Close();

		yield break;
    }
}
