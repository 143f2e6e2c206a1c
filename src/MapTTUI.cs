/*
 * Shows a travel log as a scrolling list of timed events, lets the player pick option A or B on
 * choice events, and ends the trip through a prize window. Open subscribes three MapTTModel events
 * and Close removes them; the handlers rebuild the list on success or close the popup on failure.
 * Refresh rebuilds the list and asks for the latest note unless the travel has already expired.
 * Each rebuild either schedules the next rebuild for the next event's time or starts HandleExpire
 * when no later event is pending.
 */
using System;
using System.Collections;
using System.Collections.Generic;           
using UnityEngine;
using ProtoBuf;


public class MapTTUI : PopUIBase
{
    /// <summary>
    /// Caches the scroll view, its grid and an item pool parented to the grid, which Refresh needs,
    /// so Init must run before Open.
    /// </summary>
    public override void Init()
    {
        base.Init();
        ParserNeedTrans(new string[]
        {

        });

        // lb_scroll_view
        m_sv_lb_scroll_view = transform.ExChild("lb_scroll_view", true).ExComponet<UIScrollView>();
        m_grid_lb_scroll_view = m_sv_lb_scroll_view.transform.ExComponet<UIGrid>();
        m_objIns_lb_scroll_view = new ObjInstantian();
        m_objIns_lb_scroll_view.Init(m_grid_lb_scroll_view.transform);
        m_items_lb_scroll_view = new List<Transform>();
    }

    public override void Open(object[] param)
    {
        base.Open(param);

        // Added on every Open and removed only in Close, so an Open without a matching Close would
        // leave duplicate handlers and each reply would be handled twice.
        MapTTModel.OnGetMapTravelNote += OnGetMapTravelNote;
        MapTTModel.OnAnswerOptionEvent += OnAnswerOptionEvent;
        MapTTModel.OnFinishMapTravel += OnFinishMapTravel;

        Refresh();
    }

    public override void Close()
    {
        base.Close();

        MapTTModel.OnGetMapTravelNote -= OnGetMapTravelNote;
        MapTTModel.OnAnswerOptionEvent -= OnAnswerOptionEvent;
        MapTTModel.OnFinishMapTravel -= OnFinishMapTravel;
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Refresh()
    {
        base.Refresh();

        RefreshTextList();
        RefreshErHaRunning();
        RefreshErHaRunningBG();
        // When expired, CheckEndExpire has already closed all windows and possibly changed scene,
        // so no note request is sent.
        if (!CheckEndExpire())
        {
            MapTTModel.GetMapTravelNoteReq();
        }
    }

    protected override void Update()
    {
        // Runs every frame; RefreshPassTime itself limits the work to every 30th frame.
        RefreshPassTime();
    }

    public override void ActiveBackground(bool active)
    {
        // Only a call with active set to true asks for the note again, and only while the travel
        // has not expired.
        if (active && !CheckEndExpire())
        {
            MapTTModel.GetMapTravelNoteReq();
        }
    }

    /// <summary>
    /// Returns true after tearing down the UI when the model reports the end has expired; the
    /// outdoor scene is loaded only if the current scene is not already an OutdoorScene, so it is
    /// not reloaded.
    /// </summary>
    bool CheckEndExpire()
    {
        if (MapTTModel.IsEndExpire())
        {
            GlobalMonoSingleton<WindowManager>.Instance.CloseAllWindow();
            var scene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene();
            if (!(scene is OutdoorScene))
            {
                GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.OutdoorScene);
            }

            return true;
        }

        return false;
    }

    /// <summary>
    /// Waits out the remaining time of the last event, then checks expiry if that event is the end
    /// or asks for a new note if it is a choice, so the outcome shows without player input. A zero
    /// wait only logs an error and nothing follows.
    /// </summary>
    IEnumerator HandleExpire()
    {
        if (MapTTModel.IsLastEnd())
        {
            var end_time = MapTTModel.GetEndRemainTime();
            var seconds = TimeUtil.Ms2Seconds(end_time);
            if (seconds != 0)
            {
                yield return new WaitForSeconds(seconds);
                CheckEndExpire();
            }
            else
            {
                Debug.LogError("Select等待时间为0???");
            }
        }
        else if (MapTTModel.IsLastSelect())
        {
            var select_time = MapTTModel.GetSelectRemainTime();
            var seconds = TimeUtil.Ms2Seconds(select_time);
            if (seconds != 0)
            {
                yield return new WaitForSeconds(seconds);
                MapTTModel.GetMapTravelNoteReq();
            }
            else
            {
                Debug.LogError("End等待时间为0???");
            }
        }
    }

    /// <summary>
    /// Success rebuilds the list and the theme background and resets the scroll position; failure
    /// shows the error and closes the popup.
    /// </summary>
    void OnGetMapTravelNote(bool succ, string err)
    {
        if (succ)
        {
            RefreshTextList();
            RefreshErHaRunningBG();
            m_sv_lb_scroll_view.ResetPosition();
        }
        else
        {
            MessageBoxHelper.HandleLog(err);
            Close();
        }
    }

    void OnAnswerOptionEvent(bool succ, string err)
    {
        if (succ)
        {
            RefreshTextList();
        }
        else
        {
            MessageBoxHelper.HandleLog(err);
            Close();
        }
    }

    /// <summary>
    /// Closes on both outcomes; the error is shown only when the request failed.
    /// </summary>
    void OnFinishMapTravel(bool succ, string err)
    {
        if (!succ)
        {
            MessageBoxHelper.HandleLog(err);
        }

        Close();
    }

    void RefreshPassTime()
    {
        // Updates only every 30th frame, so at 60 frames per second the elapsed-time label changes
        // twice a second.
        if (Time.frameCount % 30 == 0)
        {
            var pass_time = MapTTModel.PassTime();
            var pass_time_lb = TimeUtil.ParseTimeMS(pass_time);
            GetNode("total_time_root").label = pass_time_lb;
        }
    }

    void RefreshTextList()
    {
        // An inactive popup skips the rebuild, so no further Invoke or HandleExpire is scheduled
        // until the next refresh.
        if (!IsSelfActive())
        {
            return;
        }

        Refresh_lb_scroll_view();
        // StartCoroutine needs an active GameObject, which the own-active check above does not
        // ensure.
        if (gameObject.activeSelf)
        {
            StartCoroutine(ScrollToBottom());
        }
    }

    IEnumerator ScrollToBottom()
    {
        // Waiting for the end of the frame lets the new items and their alignment settle before
        // scrolling to the bottom.
        yield return new WaitForEndOfFrame();

        m_sv_lb_scroll_view.SpringMoreFocusBottom();
    }

    void RefreshErHaRunning()
    {
        // 设置容器的order
        var panel = transform.ExChild("erha_running_anim", true).ExChild("panel", true).ExComponet<UIPanel>();
        var sprite = transform.ExChild("erha_running_anim", true).ExChild("erha_running", true).ExComponet<Renderer>();
        // Gives the animated renderer the panel's sorting order so it draws in the same layer as
        // that panel.
        sprite.sortingOrder = panel.sortingOrder;
    }

    void RefreshErHaRunningBG()
    {
        var scroll_bg_root = transform.ExChild("erha_running_anim", true).ExChild("scroll_bg_root", true);
        var theme = MapTTModel.GetTheme();
        // None clears both backgrounds; any other theme gives both the same path from the enum
        // name, so a theme X loads "UI/MapTT/Map_TT_X".
        if (theme == MapTTType.None)
        {
            scroll_bg_root.ExChild("bg1", true).ExSetIconNull();
            scroll_bg_root.ExChild("bg2", true).ExSetIconNull();
        }
        else
        {
            var road = "UI/MapTT/Map_TT_" + theme.ToString();
            scroll_bg_root.ExChild("bg1", true).ExSetIcon(road);
            scroll_bg_root.ExChild("bg2", true).ExSetIcon(road);
        }
    }

    #region ExtraUIBinding
    private IEnumerator OnClick_select_b(Hashtable param)
    {
                
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);

        // Sends choice 2 for option B; the result comes back through OnAnswerOptionEvent.
        MapTTModel.AnswerOptionEventReq(2);
        
        yield break;
    }

    private IEnumerator OnClick_select_a(Hashtable param)
    {
                
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);

        // Sends choice 1 for option A; the result comes back through OnAnswerOptionEvent.
        MapTTModel.AnswerOptionEventReq(1);
        
        yield break;
    }

    private IEnumerator OnClick_end_travel_btn(Hashtable param)
    {
                
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);

        var item_list = MapTTModel.GetAllPrizeList();

        // Opens the prize window with the full prize list; once it closes, the postcard detail
        // opens only if the model returns a postcard.
        var prize = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<MapTTPrizeUI>(item_list, true);
        prize.onCloseEvent += () =>
        {
            var postcard = MapTTModel.GetPostcard();
            if (postcard != null)
            {
                var detail = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<PhotoDetailUI>();
                detail.Refresh(postcard);
            }
        };

        yield break;
    }
    #endregion

    #region ExtraUIBinding
    private void Refresh_lb_scroll_view()
    {  
        // A value of -1 means no later event; otherwise it holds the delay in milliseconds until
        // the next event.
        long next_time = -1;
        var list = MapTTModel.GetCurShowEvent(ref next_time);
        if (next_time != -1)
        {
            // Invoke calls the method by name, so RefreshTextList rebuilds the list again when the
            // next event becomes due.
            Invoke("RefreshTextList", TimeUtil.Ms2Seconds(next_time));            
        }
        else
        {
            StopCoroutine("HandleExpire");
            // Started by name so the named StopCoroutine above can cancel an earlier wait before a
            // new one begins.
            StartCoroutine("HandleExpire");
        }
        // Resizes the pool to one item per event, so item i shows list[i].
        m_objIns_lb_scroll_view.Instantiate(list.Count, ref m_items_lb_scroll_view);
        Transform prev_trans = null;
        for (int i = 0, length = m_items_lb_scroll_view.Count; i < length; ++i)
        {
            var trans = m_items_lb_scroll_view[i];
            SetItemValue_lb_scroll_view(trans, i, list[i]);
            if (i == 0)
            {
                prev_trans = trans;
            }
            else
            {
                // The first item is the anchor; every later item is aligned against the item
                // before it with an offset of 20.
                trans.ExBlockAline(prev_trans, 20);
                prev_trans = trans;
            }
        }
        // Keeps the content within the view's bounds after the item count changes.
        m_sv_lb_scroll_view.RestrictWithinBoundsBetter();

    }

    private void SetItemValue_lb_scroll_view(Transform trans, int index, MapTTEventItem data)
    {
        trans.ExSetAllParam(index, data.evtType.ToString());
        var prize_type_lb = string.Empty;
        var prize_count_lb = string.Empty;
        MapTTModel.GetPrizeListLb(data.prizeList, ref prize_type_lb, ref prize_count_lb);
        var dateline = "[" + TimeUtil.ParseTimeTimestamp(data.targetTimestamp) + "]";
        // The tab chosen by the event type's integer value becomes the root for the labels below.
        var root = trans.ExChild("evt_type", true).ExSetTab((int)data.evtType);
        if (data.evtType == MapTTEventType.Start || data.evtType == MapTTEventType.End || data.evtType == MapTTEventType.Text
                    || data.evtType == MapTTEventType.Prize)
        {
            // Plain events use lbid[0], filled with the player name and the prize type and count
            // texts.
            var lb = LanguageModel.GetLabel(data.lbid[0], RoleModel.GetName(), prize_type_lb,prize_count_lb);
            root.ExChild("normal_lb", true).ExSetLabel(dateline + lb);
            if (data.evtType == MapTTEventType.End)
            {
                // Only End events refresh the end-travel button's alignment.
                root.ExChild("end_travel_btn", true).ExComponet<BlockAline>().Refresh();
            }
        }
        else if (data.evtType == MapTTEventType.Select)
        {
            // A choice uses five label ids: lbid[0] for the heading, lbid[1] and lbid[2] for the
            // options, and lbid[3] or lbid[4] for the result after A or B.
            var head = root.ExChild("head", true);
            var head_lb = LanguageModel.GetLabel(data.lbid[0], RoleModel.GetName());
            head.ExSetLabel(head_lb);

            var select_a = trans.ExChild("select_a", true);
            var select_a_lb = LanguageModel.GetLabel(data.lbid[1], RoleModel.GetName());

            var select_b = trans.ExChild("select_b", true);
            var select_b_lb = LanguageModel.GetLabel(data.lbid[2], RoleModel.GetName());

            var end = root.ExChild("end", true);
            var end_lb = string.Empty;
            var a_tab = 0;
            var b_tab = 0;
            // The chosen option gets tab 1 and the other tab 2; with no choice both stay at 0 and
            // the result text stays empty.
            if (data.IsSelectA())
            {
                a_tab = 1; b_tab = 2;
                end_lb = LanguageModel.GetLabel(data.lbid[3], RoleModel.GetName(), prize_type_lb, prize_count_lb); ;
            }
            else if (data.IsSelectB())
            {
                a_tab = 2; b_tab = 1;
                end_lb = LanguageModel.GetLabel(data.lbid[4], RoleModel.GetName(), prize_type_lb, prize_count_lb);
            }

            // Both option boxes are active only until a choice is made, and the result line shows
            // only after one.
            select_a.ExBoxActive(data.IsSelectNone());
            var a_c = select_a.ExChild("tab", true).ExSetTab(a_tab);
            a_c.ExSetLabel(select_a_lb);
            a_c.ExAllContentResizeBgRefresh();

            select_b.ExBoxActive(data.IsSelectNone());
            var b_c = select_b.ExChild("tab", true).ExSetTab(b_tab);
            b_c.ExSetLabel(select_b_lb);
            b_c.ExAllContentResizeBgRefresh();

            end.ExSetActive(!data.IsSelectNone());
            if (!data.IsSelectNone())
            {
                end.ExSetLabel(end_lb);
            }

            // Realigned last, after every label is set, so the blocks follow the final text sizes.
            select_a.ExBlockAlineRefresh();
            select_b.ExBlockAlineRefresh();
            end.ExBlockAlineRefresh();
        }
    }

    private IEnumerator OnClick_close_btn(Hashtable param)
    {
                
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);

        // Close also removes the model event handlers.
        Close();
        
        yield break;
    }
    #endregion

    #region ExtraUIVariable
    UIScrollView m_sv_lb_scroll_view;
    UIGrid m_grid_lb_scroll_view;
    ObjInstantian m_objIns_lb_scroll_view;
    List<Transform> m_items_lb_scroll_view;
    #endregion
}
