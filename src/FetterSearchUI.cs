/*
 * Popup that cycles through a list of matched friend candidates, showing each one's nick, sex
 * icon, photo and introduction for half a second, and lets the player stop on one and go on to the
 * detail scene. StartMatchingFriends launches the ChangeFriendUI coroutine, which writes each
 * shown entry into choosedItem, and the confirm handler passes that field to FetterModel before
 * loading FetterDetailScene. The isStop flag is shared between the coroutine and the stop handler,
 * and tabNow picks the TabGroup tab that RefrenTab shows. A successful FriendsMailSendOver event,
 * subscribed in Init and removed in UnInit, closes the popup.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using UnityEngine;
using XLua;

[Hotfix]
public class FetterSearchUI : PopUIBase
{
    /// <summary>
    /// Entry currently on screen; it is replaced on every step of the cycle, so the confirm handler
    /// sends whichever candidate was shown last.
    /// </summary>
    private FetterItem choosedItem;
    private int tabNow;
    /// <summary>
    /// Checked by the cycling coroutine at the top of each round and after each half-second wait;
    /// setting it true ends the loop at the next check.
    /// </summary>
    private bool isStop;
    private Coroutine changeCoroutine;

    public FetterSearchUI()
    {
    }

    public override void Init()
    {
        base.Init();
        string[] strArray = new string[0];
        this.ParserNeedTrans(strArray);
        // Starts as an empty item, so the confirm handler does not pass null if no match has been
        // shown yet.
        this.choosedItem = new FetterItem();
        this.isStop = false;
        FetterModel.FriendsMailSendOver += new Action<bool, string, int>(this.FriendsMailSendOver);
    }

    public override void Open(params object[] param)
    {
        base.Open(param);
        this.tabNow = 0;
        this.Refresh();
    }

    public override void Close()
    {
        base.Close();
    }

    public override void UnInit()
    {
        // Removing a new delegate for the same method on the same instance detaches the one added
        // in Init, because delegates compare equal by target and method.
        FetterModel.FriendsMailSendOver -= new Action<bool, string, int>(this.FriendsMailSendOver);
        base.UnInit();
    }

    public override void Refresh()
    {
        base.Refresh();
        this.RefrenTab();
    }

    private void RefrenTab()
    {
        base.transform.ExChild("tab").ExComponet<TabGroup>().SetTab(this.tabNow);
    }

    private void RefreshOkBtn(int count)
    {
        // Round 0 disables the confirm button and shows lb_2, and round 1 enables it and shows lb.
        // Later rounds leave the button unchanged, so it can only be pressed after one full pass
        // through the list.
        if (count == 0)
        {
            base.transform.ExChild("tab1").ExChild("btn").ExChild("lb_2").ExSetActive(true);
            base.transform.ExChild("tab1").ExChild("btn").ExChild("lb").ExSetActive(false);
            base.transform.ExChild("tab1").ExChild("btn").ExComponet<BoxCollider2D>().enabled = false;
        }
        else if (count == 1)
        {
            base.transform.ExChild("tab1").ExChild("btn").ExChild("lb_2").ExSetActive(false);
            base.transform.ExChild("tab1").ExChild("btn").ExChild("lb").ExSetActive(true);
            base.transform.ExChild("tab1").ExChild("btn").ExComponet<BoxCollider2D>().enabled = true;
        }
    }

    public void StartMatchingFriends(List<FetterItem> fetterItems)
    {
        // Stops any earlier cycle so that two coroutines do not write the same labels at once.
        if (this.changeCoroutine != null)
        {
            base.StopCoroutine(this.changeCoroutine);
            this.changeCoroutine = null;
        }
        // The flag is cleared before starting so that an earlier stop does not end the new cycle
        // at once; a null or empty list starts nothing.
        this.isStop = false;
        if (fetterItems != null && fetterItems.Count > 0)
        {
            this.changeCoroutine = base.StartCoroutine(this.ChangeFriendUI(fetterItems));
        }
    }

    [DebuggerHidden]
    private IEnumerator ChangeFriendUI(List<FetterItem> fetterItems)
    {
        int round = 0;
        while (!this.isStop)
        {
            // Example with three items: the button stays off for the first pass, which takes 1.5
            // seconds, and is enabled when round 1 begins.
            this.RefreshOkBtn(round);
            round++;
            for (int i = 0; i < fetterItems.Count; i++)
            {
                base.transform.ExChild("name").ExSetLabel(fetterItems[i].Nick);
                switch (fetterItems[i].Sex)
                {
                    case 0:
                        base.transform.ExChild("sex_root").ExChild("girl_sp").ExSetActive(false);
                        base.transform.ExChild("sex_root").ExChild("boy_sp").ExSetActive(true);
                        break;
                    case 1:
                        base.transform.ExChild("sex_root").ExChild("girl_sp").ExSetActive(true);
                        base.transform.ExChild("sex_root").ExChild("boy_sp").ExSetActive(false);
                        break;
                    default:
                        // Any sex value other than 0 or 1 hides the whole sex icon root.
                        base.transform.ExChild("sex_root").ExSetActive(false);
                        break;
                }
                base.transform.ExChild("photo_root").ExChild("tx").ExSetIcon(FetterHelper.GetFetterPhotoIconPath(fetterItems[i].PhotoID));
                base.transform.ExChild("photo_root").ExChild("sp_1").ExSetActive(false);
                base.transform.ExChild("rename_input_root").ExChild("lb").ExSetLabel(fetterItems[i].Introduce);
                this.choosedItem = fetterItems[i];
                yield return new WaitForSeconds(0.5f);
                // A stop requested during the wait takes effect here, before the next item
                // overwrites the current one, so the displayed entry matches choosedItem.
                if (this.isStop)
                {
                    yield break;
                }
            }
        }
    }

    private void FriendsMailSendOver(bool bsucc, string err, int type)
    {
        if (bsucc)
        {
            this.Close();
        }
    }

    [DebuggerHidden]
    private IEnumerator OnClick_change_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);
        UnityEngine.Debug.Log("Event : OnClick_change_btn");
        this.tabNow = 0;
        this.RefrenTab();
        FetterModel.MatchingFriendsReq();
        yield break;
    }

    [DebuggerHidden]
    private IEnumerator OnClick_ok_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);
        // Hands the chosen candidate and an empty mail body to FetterModel before the detail scene
        // is loaded.
        FetterModel.GetChooseItem(this.choosedItem);
        FetterModel.GetMailContent(string.Empty);
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.FetterDetailScene, null);
        UnityEngine.Debug.Log("Event : OnClick_ok_btn");
        yield break;
    }

    [DebuggerHidden]
    private IEnumerator OnClick_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);
        UnityEngine.Debug.Log("Event : OnClick_btn");
        base.StopCoroutine("ChangeFriendUI");
        // Setting the flag lets the cycle finish its current wait and then exit, which leaves the
        // last shown entry in choosedItem. Tab 1 holds the button that RefreshOkBtn controls.
        this.isStop = true;
        this.tabNow = 1;
        this.RefrenTab();
        yield break;
    }

    [DebuggerHidden]
    private IEnumerator OnClick_close_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);
        UnityEngine.Debug.Log("Event : OnClick_close_btn");
        this.Close();
        yield break;
    }
}
