/*
 * Shows a popup with the details of one sound, identified by an int gid passed as the first Open
 * parameter. The item is fetched from SoundModel, or built with SoundItem.Create when the model
 * has none. Refresh then fills in the type tab, the icon, the name and description labels, and the
 * like tab. ReplayBtn toggles playback: starting a sound stops the background music, and a
 * coroutine polls until the sound ends, when ClearAudio stops it and resumes the background. Like
 * and delete actions go through SoundModel requests. The MarkSoundbLikeOver callback is subscribed
 * in Open and removed in Close.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class SoundDetailUI : PopUIBase
{
    [SerializeField]
    TabGroup m_tabGroup;
    /// <summary>
    /// Set by ReplayBtn and reset to null by ClearAudio, so IsPlaying reads false once the sound
    /// has been cleared.
    /// </summary>
    AudioSource m_audio;
    public System.Action onDeleteEvent;
    /// <summary>
    /// Set in Open before Refresh runs, because every refresh step reads this item.
    /// </summary>
    SoundItem m_item;
    public override void Init()
    {
        base.Init();
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Open(object[] param)
    {
        base.Open(param);
        // Subscribing here and unsubscribing in Close means a closed popup never handles like
        // replies.
        SoundModel.MarkSoundbLikeOver += OnMarkSoundbLikeOver;
        int sid = GetParam<int>(0, param);
        // If the model does not hold this gid, a standalone item is built with the false flag
        // instead.
        if (SoundModel.GetSoundByGid(sid) == null)
        {
            m_item = SoundItem.Create(sid, false);
        }
        else
        {
            m_item = SoundModel.GetSoundByGid(sid);
        }
        Refresh();
    }

    public override void Close()
    {
        base.Close();
        SoundModel.MarkSoundbLikeOver -= OnMarkSoundbLikeOver;
        // Stops any sound still playing, which also brings back the background music.
        ClearAudio();
    }

    public override void Refresh()
    {
        base.Refresh();
        RefreshType();
        RefreshIcon();
        RefreshIndex();
        RefreshLikeTab();
    }

    void RefreshType()
    {
        SoundType type = SoundModel.GetTypeByGid(m_item.gid);
        // The tab index is the integer value of the SoundType enum.
        m_tabGroup.SetTab((int)type);
    }

    private void RefreshIcon()
    {
        transform.ExChild("nl_rare_tab_root", true).ExChild("Texture", true).ExSetIcon(m_item.gid);
        transform.ExChild("nl_rare_tab_root", true).ExChild("Texture", true).ExSetActive(true);
    }

    void OnMarkSoundbLikeOver(bool succ, string err, bool bLike)
    {
        if (succ)
        {
            // Stores the like state confirmed by the reply before redrawing, so RefreshLikeTab
            // shows that state.
            m_item.bLike = bLike;
            Refresh();
        }
        else
        {
            MessageBoxHelper.HandleErr(err);
        }
    }
    protected override void Update()
    {
        base.Update();
    }

    public void ReplayBtn()
    {
        // Acts as a toggle: pressing while a sound plays stops it instead of starting another.
        if (IsPlaying())
        {
            ClearAudio();
        }
        else
        {
            GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click", true, false);
            m_audio = SoundModel.PlaySoundMusic(m_item.gid);
            // The background music is stopped after the sound starts; ClearAudio later calls
            // ReplayBG.
            GlobalMonoSingleton<MusicManager>.Instance.StopBG();
            StartCoroutine(CheckIsPlaying());

        }
    }


    /// <summary>
    /// Checks every 0.1 seconds. Once the sound is no longer playing (it ended or was cleared), it
    /// calls ClearAudio and stops.
    /// </summary>
    IEnumerator CheckIsPlaying()
    {
        while (true)
        {
            if (!IsPlaying())
            {
                ClearAudio();
                break;
            }
            else
            {
                yield return new WaitForSeconds(0.1f);
            }
        }
    }

    void ClearAudio()
    {
        if (m_audio  != null)
        {
            m_audio.Stop();
            GlobalMonoSingleton<MusicManager>.Instance.ReplayBG();
            m_audio = null;
        }
    }
    public void DeleteBtn()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click", true, false);
        MessageBoxUI ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MessageBoxUI) as MessageBoxUI;
        // The confirmation text is label 14; ConfirmDelete runs only when OK is pressed.
        ui.Refresh("", LanguageModel.GetLabel(14), MessageBoxType.MB_OkCancle);
        ui.onOkEvent = ConfirmDelete;
    }


    /// <summary>
    /// Sends the removal request, then notifies the listener, then closes the popup, which also
    /// stops the audio.
    /// </summary>
    void ConfirmDelete()
    {
        SoundModel.SendRemoveSound(m_item.gid);
        if(onDeleteEvent != null)
        {
            onDeleteEvent();
        }

        Close();
    }

    void RefreshIndex()
    {
        SoundItem item = m_item;
        transform.ExChild("tips_lb", true).ExSetLocalLabel(item.nameLbid);
        transform.ExChild("desBG", true).ExChild("Label", true).ExSetLocalLabel(item.detailDesLbid);
    }

    void RefreshLikeTab()
    {
        SoundItem item = m_item;
        if (item.bLike)
        {
            transform.ExChild("like_tab", true).ExSetTab("like");
        }
        else
        {
            transform.ExChild("like_tab", true).ExSetTab("unlike");
        }
    }

    public void RefreshPlay(bool play)
    {

    }

    public bool IsPlaying()
    {
        // Null means nothing was started or the audio was already cleared.
        return m_audio != null && m_audio.isPlaying;
    }
    IEnumerator OnClick_close_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Close();
        UnityEngine.Debug.Log("Event : OnClick_close_btn");
        yield break;
    }
    IEnumerator OnClick_next_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        UnityEngine.Debug.Log("Event : OnClick_next_btn");
        yield break;
    }
    IEnumerator OnClick_replay_btn(Hashtable param)
    {
        UnityEngine.Debug.Log("Event : OnClick_replay_btn");
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        ReplayBtn();
        yield break;
    }
    IEnumerator OnClick_delete_btn(Hashtable param)
    {
        UnityEngine.Debug.Log("Event : OnClick_delete_btn");
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        DeleteBtn();
        yield break;
    }
    IEnumerator OnClick_like_tab()
    {
        UnityEngine.Debug.Log("Event : OnClick_like_tab");
        SoundItem item = m_item;
        // The tab flips at once; OnMarkSoundbLikeOver later stores the confirmed state and
        // redraws, or shows the error.
        if (item.bLike)
        {
            SoundModel.SendMarkSoundBLike(item.gid, false);
            transform.Find("like_tab").ExSetTab("unlike");

        }
        else
        {
            SoundModel.SendMarkSoundBLike(item.gid, true);
            transform.Find("like_tab").ExSetTab("like");
        }
        yield break;
    }
    IEnumerator OnClick_big_bg(Hashtable param)
    {
        UnityEngine.Debug.Log("Event : OnClick_big_bg");
        yield break;
    }
}
