/*
 * Shows a drag-paged popup of the letter styles in config group 1, lets the player pick one and,
 * on confirm, submits it. Init finds the drag panel, initialises it and registers its page-change
 * and item-fill callbacks. Open calls Refresh, which lays the panel out with as many items as the
 * config reports. Clicking an item marks its select_bg and stores a 1-based choice in
 * choosedIndex. The ok button passes that choice to FetterModel.ChooseLetterStyle, then sends
 * SaveMailReq for the role in fetterData.findItem, and closes.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 默认的样式（五张）
/// </summary>
public class FetterLetterUI : PopUIBase
{
    /// <summary>
    /// Number of dot children in dian_grid that RefreshPageNum hides before it shows the dots for
    /// the current page count.
    /// </summary>
    int MaxPage = 5;
    private DragMovePagePanelDync m_dmpd_drag_panel;
    /// <summary>
    /// Sprite-name offset, set to 100 again in every Init, so item index 0 maps to sprite
    /// "letter_101".
    /// </summary>
    static int indexNum;
    /// <summary>
    /// 记录选中的样式
    /// </summary>
    int choosedIndex;//从一号开始
    #region Override

    public override void Init()
    {
        base.Init();
        ParserNeedTrans(new string[0]);
        indexNum = 100;//表里是从101开始的，所以这里以此为下标加一来获取
        choosedIndex = 1;//默认选择的也是第一个
        // The panel is initialised before its callbacks are assigned, and Refresh later drives it
        // through them.
        m_dmpd_drag_panel = transform.ExChild("drag_panel", true).ExComponet<DragMovePagePanelDync>();
        m_dmpd_drag_panel.Init();
        m_dmpd_drag_panel.onPageChangeEvent = OnPageChange_drag_panel;
        m_dmpd_drag_panel.onSetItemValueCallback = SetItemValueDync_drag_panel;
    }

    public override void Open(object[] param)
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
        Refresh_drag_panel();
    }

    private void Refresh_drag_panel()
    {
        // Item count comes from config group 1, the same group SetItemValueDync_drag_panel reads
        // entries from with index + 1.
        int datacount = GameConfig.FetterLetters_Num(1);
        m_dmpd_drag_panel.Refresh(datacount, 0);
    }

    private void SetItemValueDync_drag_panel(Transform trans, int index)
    {
        trans.ExSetAllParam(index);

        // Index is 0-based, so the sprite and config entry are both shifted by one; for example,
        // index 2 gives sprite "letter_103" and config entry 3.
        trans.ExChild("sp", true).ExSetSprite("letter_" + (indexNum + index + 1));
        trans.ExChild("name", true).ExSetLabel(GameConfig.FetterLetters(1, index + 1).name);
        // Every filled item starts unselected, so a mark appears only after a click.
        trans.ExChild("select_bg", true).ExSetActive(false);
        trans.ExChild("price_bg", true).ExChild("num_lb", true).ExSetLabel(GameConfig.FetterLetters(1, index + 1).price.ToString());
        // Currency 0 hides both currency icons and the number and shows the free label; 1 keeps
        // Sprite; 2 keeps Sprite1; any other value leaves every price child as it was.
        switch (GameConfig.FetterLetters(1, index + 1).currency)
        {
            case 0://如果是0就是免费，则把两种货币的显示都隐藏，显示自定义  
                trans.ExChild("price_bg", true).ExChild("Sprite", true).ExSetActive(false);
                trans.ExChild("price_bg", true).ExChild("Sprite1", true).ExSetActive(false);
                trans.ExChild("price_bg", true).ExChild("num_lb", true).ExSetActive(false);
                trans.ExChild("price_bg", true).ExChild("free_lb", true).ExSetLocalLabel(3000052);
                break;
            case 1://钻石
                trans.ExChild("price_bg", true).ExChild("free_lb", true).ExSetActive(false);
                trans.ExChild("price_bg", true).ExChild("Sprite1", true).ExSetActive(false);
                break;
            case 2://金币
                trans.ExChild("price_bg", true).ExChild("free_lb", true).ExSetActive(false);
                trans.ExChild("price_bg", true).ExChild("Sprite", true).ExSetActive(false);
                break;
            default:
                break;
        }
    }

    public void OnPageChange_drag_panel(int page)
    {
        Debug.Log("OnPageChange_drag_panel : " + page);
        RefreshPageNum();
    }

    public void RefreshPageNum()
    {
        Transform trans_dian = transform.ExChild("dian_grid", true);
        // curPage is 0-based, so it is shifted to 1-based, and both values are clamped to at least
        // 1 so one dot shows even with no pages.
        int curpage = m_dmpd_drag_panel.curPage + 1;
        int allpage = m_dmpd_drag_panel.pageCount;
        curpage = curpage <= 0 ? 1 : curpage;
        allpage = allpage <= 0 ? 1 : allpage;

        // All dots are hidden first so dots from an earlier, larger page count do not stay
        // visible.
        for (int i = 0; i < MaxPage; i++)
        {
            trans_dian.GetChild(i).ExSetActive(false);
        }
        for (int i = 0; i < allpage; i++)
        {
            trans_dian.GetChild(i).ExSetActive(true);
            // dian_choice is on for every page except the current one; for example, with 3 pages
            // and page 2 current, dots 0 and 2 show it and dot 1 does not.
            trans_dian.GetChild(i).ExChild("dian_choice", true).ExSetActive(true);
            if (i == curpage - 1)
            {
                trans_dian.GetChild(i).ExChild("dian_choice", true).ExSetActive(false);
            }
        }
    }
    #endregion
    #region Callback

    IEnumerator OnClick__p__p_item(Hashtable param)
    {
        // This local transform is the clicked item and shadows the component's own, so the panel
        // root below is read through this.transform.
        Transform transform = param["transform"] as Transform;
        string param0 = param["param0"] as string;

        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        
        Transform panel_page_root = this.transform.ExChild("drag_panel", true).ExChild("panel_page_root", true);//父物体
        //先全都设置设置为不选中状态
        for(int i = 0;i< panel_page_root.childCount;i++)
        {
            // Clears select_bg in every page's grid_root so at most one item stays marked across
            // all pages.
            for(int j = 0; j < panel_page_root.GetChild(i).ExChild("grid_root", true).childCount;j++)
            {
                panel_page_root.GetChild(i).ExChild("grid_root", true).GetChild(j).ExChild("select_bg", true).ExSetActive(false);
            }
        }
        //然后再选
        transform.ExChild("select_bg", true).ExSetActive(true);
        // For example, param0 "0" gives 1, the same value Init sets as the default choice.
        int index = int.Parse(param0) + 1;//此索引从0开始，加一之后是会话索引
        choosedIndex = index;
        yield break;
    }

    IEnumerator OnClick_ok_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");

        // The style is recorded before the save request is sent for the found role, and the popup
        // closes only after both calls.
        FetterModel.ChooseLetterStyle(choosedIndex);
        FetterModel.SaveMailReq(Singleton<PlayerData>.Instance.fetterData.findItem.RoleId);
        Close();
        Debug.Log("Event : OnClick_ok_btn");
        yield break;
    }
    #endregion
}
