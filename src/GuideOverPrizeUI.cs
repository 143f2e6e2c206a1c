/*
 * Popup listing guide-completion rewards in a scroll view. Init caches the scroll view, its grid
 * and an instantiator that creates rows under the grid. Each Refresh, run on Open, fetches the
 * prize list from GuideModel, brings the row list to that count, fills every row, and then resets
 * the scroll and repositions the grid. The OK button closes it.
 */
using System.Collections.Generic;

public class GuideOverPrizeUI : PopUIBase {
    private UIScrollView m_sv_prize_scroll_view;
    private UIGrid m_grid_prize_scroll_view;
    private ObjInstantian m_objIns_prize_scroll_view;
    private List<UnityEngine.Transform> m_items_prize_scroll_view;
    public override void Init() {
        base.Init();
        string[] needTrans;
        needTrans = new string[0];
        ParserNeedTrans(needTrans);
        m_sv_prize_scroll_view = transform.ExChild("prize_scroll_view").ExComponet<UIScrollView>();
        m_grid_prize_scroll_view = m_sv_prize_scroll_view.transform.ExComponet<UIGrid>();
        m_objIns_prize_scroll_view = new ObjInstantian();
        m_objIns_prize_scroll_view.Init(m_grid_prize_scroll_view.transform, null);
        m_items_prize_scroll_view = new List<UnityEngine.Transform>();
    }

    public override void Open(object[] param) {
        base.Open(param);
        Refresh();
    }

    public override void Close() {
        base.Close();
    }

    public override void UnInit() {
        base.UnInit();
    }

    public override void Refresh() {
        base.Refresh();
        Refresh_prize_scroll_view();
    }

    private System.Collections.IEnumerator OnClick_ok_btn(System.Collections.Hashtable param) {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);
        Close();
        yield break;
    }

    private void Refresh_prize_scroll_view() {
        List<Item> gifts = GuideModel.GetGuideOverPrize();
        // The loop below takes its bound from the row list but indexes gifts, so it relies on
        // Instantiate leaving exactly gifts.Count rows.
        m_objIns_prize_scroll_view.Instantiate(gifts.Count, ref m_items_prize_scroll_view);
        for (int i = 0, max = m_items_prize_scroll_view.Count; i < max; i++) {
            UnityEngine.Transform trans = m_items_prize_scroll_view[i];
            SetItemValue_prize_scroll_view(trans, i, gifts[i]);
        }
        // Done after filling the rows so the scroll position and grid layout reflect the new row
        // count.
        m_sv_prize_scroll_view.ResetPosition();
        m_grid_prize_scroll_view.Reposition();
    }

    private void SetItemValue_prize_scroll_view(UnityEngine.Transform trans, int index, Item data) {
        ItemType itemType = ItemModel.GetTypeByGid(data.gid);
        // Sprite-type items show the icon from SpriteHelper.GetSpriteEggIcon for the gid; all
        // other types use the gid itself as the icon.
        if (itemType == ItemType.Sprite) {
            trans.ExChild("icon").ExSetIconLimit(SpriteHelper.GetSpriteEggIcon(data.gid));
        } else {
            trans.ExChild("icon").ExSetIconLimit(data.gid);
        }
        trans.ExChild("name_lb").ExSetLocalLabel(data.nameLbid);
        // The count is written as a plain number, without localization.
        trans.ExChild("count_root").ExChild("count_lb").ExSetLabel(data.count.ToString());
    }
}
