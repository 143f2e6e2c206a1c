/*
 * A chat scene that plays one friend plot as a sequence of chat bubbles. PlayChat loads the plot
 * data from FriendModel, fills the icons and labels, builds one pooled item per chat id plus a
 * closing item, and stacks them vertically. It then hides every item and resets the reveal index
 * and the panel position. Each NextChat call, driven by clicks on chat_root or by the one-second
 * loop in NextChatIE, reveals the next item and slides the scroll view up. The shared state
 * between these two methods is m_nowChatIdx and m_chatPanelTargetPos, so PlayChat must run before
 * NextChat.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using XLua;

public class FriendChatScene : SceneBase
{
    UIScrollView m_sv_chat_scroll_view;
    UIGrid m_grid_chat_scroll_view;
    ObjInstantian m_objIns_chat_scroll_view;
    List<Transform> m_items_chat_scroll_view;

    FriendPlotChat m_chatData;
    FriendType m_friendType;

    Transform m_leftHead;
    Transform m_titleLb;
    Transform m_contentLb;
    Transform m_postcardIcon;

    int m_nowChatIdx;
    Vector3 m_chatPanelDefaultPos;
    Vector3 m_chatPanelTargetPos;

    /// <summary>
    /// Vertical gap in pixels, used both when stacking the items and when advancing the scroll
    /// target, so the two stay in step.
    /// </summary>
    public const int ChatItemSpacing = 20;

    public FriendChatScene() : base() { }

    public override void Init()
    {
        base.Init();



        m_sv_chat_scroll_view = transform.ExChild("chat_scroll_view").ExComponet<UIScrollView>();
        m_grid_chat_scroll_view = m_sv_chat_scroll_view.transform.ExComponet<UIGrid>();
        m_objIns_chat_scroll_view = new ObjInstantian();
        m_objIns_chat_scroll_view.Init(m_grid_chat_scroll_view.transform);
        m_items_chat_scroll_view = new List<Transform>();

        // Turned off so NGUI does not pull the content back within bounds while NextChat moves the
        // panel by tween.
        m_sv_chat_scroll_view.springBack = false;

        m_leftHead = transform.ExChild("down_root").ExChild("left_head");
        m_titleLb = transform.ExChild("down_root").ExChild("lb");
        m_contentLb = transform.ExChild("chat_content_root");
        m_postcardIcon = transform.ExChild("head_pic_root");
        // Captured once in Init, before any tween has run, so PlayChat can always restore the
        // starting position.
        m_chatPanelDefaultPos = m_sv_chat_scroll_view.transform.localPosition;
    }

    public override void Open()
    {
        base.Open();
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

        // Hides the save_size child under head_pic_root on every Refresh, and so on every Open.
        transform.ExChild("head_pic_root").ExChild("save_size").gameObject.SetActive(false);
    }

    public void Test()
    {
        PlayChat(FriendType.QuanJi, 1);
    }

    public void PlayChat(FriendType type, int plotIdx)
    {
        m_friendType = type;
        m_chatData = FriendModel.GetPlotChat(type, plotIdx);

        //鍒锋柊瑙掕壊澶村儚
        m_leftHead.ExSetIcon(FriendHelper.GetFriendHeadIcon(type));

        //鍒锋柊瑙掕壊椤堕儴鍥剧墖
        m_postcardIcon.ExSetIconAsync(
            PostcardHelper.GetPlotPostcardIconPath(type, plotIdx));

        //鍒锋柊鏍囬鍜屾覆鍨?
        m_titleLb.ExSetLocalLabel(m_chatData.titleLbid);
        m_titleLb.ExSetLocalLabelParam(new string[]
         {
            RoleModel.GetName()
         });

        m_contentLb.ExSetLocalLabel(m_chatData.contentLbid);
        m_contentLb.ExSetLocalLabelParam(new string[]
         {
            RoleModel.GetName()
         });

        //鍒锋柊鑱婂ぉID
        Refresh_chat_scroll_view();

        //璁剧疆涓嶅悓鑱婂ぉID鐨勪綅缃叧绯?
        for (int i = 1; i < m_items_chat_scroll_view.Count; i++)
        {
            var itemUp = m_items_chat_scroll_view[i - 1];
            var item = m_items_chat_scroll_view[i];

            UtilTools.SetWidgetUpDown(itemUp, item, ChatItemSpacing);
        }

        //閲嶇疆
        for (int i = 0; i < m_items_chat_scroll_view.Count; i++)
        {
            var item = m_items_chat_scroll_view[i];
            item.ExSetActive(false);
        }

        m_nowChatIdx = 0;
        // Resetting the target is needed because NextChat adds to it; without this, a second plot
        // would start scrolled by the height of the first.
        m_chatPanelTargetPos = m_chatPanelDefaultPos;

        m_sv_chat_scroll_view.transform.localPosition = m_chatPanelDefaultPos;
        m_sv_chat_scroll_view.ResetPosition();
    }

    public void NextChat()
    {
        // Once every item is shown, further clicks return here and do nothing.
        if (m_nowChatIdx >= m_items_chat_scroll_view.Count)
            return;

        var item = m_items_chat_scroll_view[m_nowChatIdx++];

        item.ExSetActive(true);
        //鍒锋柊鑷繁鏃?
        item.ExAllComponet<LocalizationLabel>().ForEach((lb) =>
        {
            lb.RefreshParam(new string[] { RoleModel.GetName() });
        });

        var itemSize = UtilTools.GetWidgetSizeRelative(item);
        // The target rises by the item height plus spacing; for example, an item 80 high moves the
        // target up by 100.
        m_chatPanelTargetPos += new Vector3(0, itemSize.y + ChatItemSpacing, 0);
        item.localScale = Vector3.zero;
        item.DOScale(1, 0.35f).SetEase(Ease.OutBack);

        var pos = m_sv_chat_scroll_view.transform.localPosition;
        // The panel only ever moves up. Any running move tween is killed first, so two tweens
        // never fight over the position.
        if (pos.y < m_chatPanelTargetPos.y)
        {
            if(DOTween.IsTweening(m_sv_chat_scroll_view.transform))
                DOTween.Kill(m_sv_chat_scroll_view.transform);
            m_sv_chat_scroll_view.transform.DOLocalMove(m_chatPanelTargetPos, 0.25f);
        }
    }

    /// <summary>
    /// Reveals one item per second until the index reaches the item count, then ends.
    /// </summary>
    IEnumerator NextChatIE()
    {
        while(true)
        {
            if (m_nowChatIdx >= m_items_chat_scroll_view.Count)
                break;

            NextChat();
            yield return new WaitForSeconds(1.0f);
        }
    }

    public void ChangeToLastScene()
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.FriendDetailScene,
            delegate ()
            {
                // Passed as the load callback. It maps the friend type to a page index by
                // subtracting one, so enum value 1 selects page 0.
                GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<FriendDetailScene>()
                .SetCurPage((int)m_friendType - 1);
            });
    }

    public void InitScrollView()
    {
        var scrollView = transform.ExChild("chat_root").ExChild("chat_scroll_view");
        // Places chat_root/chat_scroll_view at a fixed local position of (0, -13, 0).
        scrollView.localPosition = new Vector3(0, -13, 0);
    }

    private IEnumerator OnClick_end(System.Collections.Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");

        ChangeToLastScene();
        yield break;
    }

    private IEnumerator OnClick_head_pic_root(System.Collections.Hashtable param)
    {
        // The click parameters must carry the clicked transform under the "transform" key. Its
        // "icon" child is what the full-screen postcard window opens with.
        Transform currTransform = param["transform"] as Transform;

        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        var iconTr = currTransform.ExChild("icon");
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.PostcardFullScreenUI, iconTr);
        yield break;
    }

    private IEnumerator OnClick_size(System.Collections.Hashtable param)
    {
        var iconTr = transform.ExChild("head_pic_root").ExChild("icon");
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.PostcardFullScreenUI, iconTr);
        yield break;
    }

    //鐐瑰嚮骞朵笖涓嶆槸瑙ｉ攣鐨勭姸鎬佷笅鍙綍浜嬩欢
    private IEnumerator OnClick_chat_root(System.Collections.Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        NextChat();
        yield break;
    }

    private IEnumerator OnClick_close_btn(System.Collections.Hashtable param)
    {
        ChangeToLastScene();
        yield break;
    }

    private void Refresh_chat_scroll_view()
    {
        System.Collections.Generic.List<int> listData = m_chatData.chatLbidList;
        // Builds one extra item beyond the chat ids. Its data is 0, which SetItemValue turns into
        // the closing tab 2.
        int itemCount = listData.Count + 1;
        m_objIns_chat_scroll_view.Instantiate(
            itemCount, ref m_items_chat_scroll_view);

        for (int i = 0; i < itemCount; i++)
        {
            Transform trans = m_items_chat_scroll_view[i];
            int data = i < listData.Count ? listData[i] : 0;
            SetItemValue_chat_scroll_view(trans, i, data);
        }
    }

    private void SetItemValue_chat_scroll_view(Transform trans, int index, int data)
    {
        // The sign of the data picks the tab and its absolute value is the label id. For example,
        // {5, -7} gives tab 1 with label 5, then tab 0 with label 7, then tab 2 for the final
        // item.
        if (data == 0)
        {
            trans.ExSetTab(2);
        }
        else
        {
            var tab = data > 0 ? 1 : 0;
            var currTrans = trans.ExSetTab(tab); //0鐜╁ 1浜尖敱 灏辨槸鎸囬€夋嫨鍒颁簡鍝釜Tab
                                                 //鍒锋柊瀛楁
            currTrans.ExSetLocalLabel(Mathf.Abs(data));
            currTrans.ExSetLocalLabelParam(new string[] { RoleModel.GetName() });

            if (data > 0)
            {
                UILabel lb = currTrans.ExComponet<UILabel>();
                // Only tab 1 labels take their printed text width. The background refresh runs
                // after the text and width are set, so it sees the final label.
                lb.width = (int)lb.printedSize.x;
            }

            //鍒锋柊鑳屾櫙
            currTrans.ExChild("bg").ExComponet<ContentResizeBg>().Refresh();
        }
    }
}
