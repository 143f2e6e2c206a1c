/*
 * Detail pop-up for one SpecialtyItem, with its nodes looked up once in Init.
 * Refresh(SpecialtyItem) writes the item's name, description and icon by id, and the close button
 * plays a click sound before closing.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class RecordDetailUI : PopUIBase
{
    private Transform m_titleLb;
    private Transform m_icon;
    private Transform m_areaLb;
    private Transform m_des;
    public override void Init()
    {
        base.Init();
        m_titleLb = transform.ExChild("tips_root");
        m_icon = transform.ExChild("item_root");
        m_areaLb = transform.ExChild("area_lb");
        m_des = transform.ExChild("des_root");
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Open(params object[] param)
    {
        base.Open(param);
        Refresh();
    }

    /// <summary>
    /// 刷新
    /// </summary>
    /// <param name="data"></param>
    public void Refresh(SpecialtyItem data)
    {
        // data is dereferenced without a check, so it must not be null.
        m_titleLb.ExSetLocalLabel(data.nameLbid);
        m_des.ExSetLocalLabel(data.desLbid);
        m_icon.ExChild("item").ExChild("big_icon").ExSetIcon(data.gid);
    }

    #region uievent
    private IEnumerator OnClick_close_btn(Hashtable param)
    {
        // The click sound is started before Close is called.
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);
        Close();
        yield break;
    }
    #endregion
}
