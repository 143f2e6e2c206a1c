/*
 * Shows one postcard in a popup. Refresh picks a page tab by postcard type, sets the mark tab and
 * the delete button, then loads the photo object under that page's photo root. Open subscribes to
 * PhotoModel's removal result and Close unsubscribes: a successful removal fires OnDeleteEvent
 * once and closes, and a failed one shows the error. The share and save coroutines snapshot the
 * loaded photo, hand the image to ShareModel, wait two seconds, then clear the capture camera.
 * Share, save and full-screen use the card and photo that Refresh stores, so they do nothing
 * useful before it runs.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;

public class PhotoDetailUI : PopUIBase
{
    /// <summary>
    /// Called at most once per successful removal; it is nulled right after, so a later removal
    /// result does not call it again.
    /// </summary>
    public Action OnDeleteEvent; //移除事件
    PostcardItem m_postCard;
    GameObject m_photoObj;

    public override void Init( )
    {
        base.Init();
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Open(params object[] param)
    {
        base.Open(param);
        // Added on each Open and removed in Close, so repeated opens do not stack handlers.
        PhotoModel.OnRemovePostcard += OnRemovePostcard;
        Refresh();
    }

    public override void Close()
    {
        base.Close();
        PhotoModel.OnRemovePostcard -= OnRemovePostcard;
    }

    public override void Refresh()
    {
        base.Refresh();
    }

    void OnRemovePostcard(bool succ, string err)
    {
        if (succ)
        {
            if(OnDeleteEvent!=null)
            {
                OnDeleteEvent();
                // Cleared after the call so that the listener only runs once.
                OnDeleteEvent = null;
            }
            Close();
        }
        else
        {
            // On failure the popup stays open and the error string goes to the shared error
            // handler.
            MessageBoxHelper.HandleErr(err);
        }
    }

    public void ShareBtn()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        StartCoroutine(ShareIE());
    }

    IEnumerator ShareIE()
    {
        // m_photoObj is only set once SetPhoto's load callback has run, so pressing share before
        // that does nothing.
        if (m_photoObj != null)
        {
            yield return GlobalMonoSingleton<CaptrueCamera>.Instance.Snapshot("photo", m_photoObj.transform, m_photoObj.transform.parent.localScale.x);
            ShareModel.DoShare(GlobalMonoSingleton<CaptrueCamera>.Instance.image, GlobalMonoSingleton<CaptrueCamera>.Instance.imagePath);
            // Clear runs only after the hand-off plus this two second delay, so the snapshot stays
            // on the capture camera during that time.
            yield return new WaitForSeconds(2.0f);
            GlobalMonoSingleton<CaptrueCamera>.Instance.Clear();
        }
    }

    public void Save2LocalPhoto()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        StartCoroutine(Save2LocalPhotoIE());
    }

    IEnumerator Save2LocalPhotoIE()
    {
        if (m_photoObj != null)
        {
            // A time stamp is appended to the name, so saved snapshots get names that differ
            // between saves, unlike share's fixed "photo" name.
            yield return GlobalMonoSingleton<CaptrueCamera>.Instance.Snapshot(
                "photo" + TimeUtil.GetLocalCurrentTimeStamp(),
                m_photoObj.transform, m_photoObj.transform.parent.localScale.x);
            ShareModel.Save2LocalPhoto(GlobalMonoSingleton<CaptrueCamera>.Instance.image);
            yield return new WaitForSeconds(2.0f);
            GlobalMonoSingleton<CaptrueCamera>.Instance.Clear();
        }
    }

    public void DeleteBtn()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        MessageBoxUI messageBox = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MessageBoxUI) as MessageBoxUI;
        messageBox.Refresh(string.Empty,
            LanguageModel.GetLabel(14),
            MessageBoxType.MB_OkCancle, true);
        // Deletion only starts from the OK button; cancelling leaves the card untouched.
        messageBox.onOkEvent = ConfirmDelete;
    }

    void ConfirmDelete()
    {
        if (m_postCard != null)
        {
            PhotoModel.DeletePhoto(m_postCard);
        }
        // Closes even when no card is loaded.
        Close();
    }

    public void Refresh(int uid)
    {
        // Resolves the uid through PhotoModel and passes the found card straight to the card
        // overload.
        Refresh(PhotoModel.GetPostcardByUid(uid));
    }

    public void Refresh( PostcardItem card )
    {
        BetterTransform page_root = GetNode("page_root");

        Transform currentTab = null;

        // Normal, Area and Plot use page1, Plant and Sprite use page2, and MapTT uses page3; any
        // other type leaves currentTab null.
        if (card.postcardType == PostcardType.Normal || card.postcardType == PostcardType.Area
            || card.postcardType == PostcardType.Plot)
        {
            currentTab = page_root.transform.ExSetTab("page1");
        }
        else if (card.postcardType == PostcardType.Plant || card.postcardType == PostcardType.Sprite)
        {
            currentTab = page_root.transform.ExSetTab("page2");
        }
        else if(card.postcardType == PostcardType.MapTT)
        {
            currentTab = page_root.transform.ExSetTab("page3");
        }

        RrefreshMark(currentTab, card);
        Transform psotcardRoot = currentTab.ExChild("photo_item").ExChild("photo_root");

        // Returning here happens before m_postCard is assigned, so the previous card and photo
        // stay in place.
        if (psotcardRoot == null)
        {
            return;
        }

        m_postCard = card;

        // Only Normal and Area cards can be deleted. The grid is repositioned after the toggle, so
        // its layout follows the button's new visibility.
        currentTab.ExChild("delete_btn").ExSetActive(m_postCard.postcardType == PostcardType.Normal || m_postCard.postcardType == PostcardType.Area);
        currentTab.ExChild("grid").ExComponet<UIGrid>().Reposition();
        SetPhoto(psotcardRoot);
    }

    void RrefreshMark(Transform page, PostcardItem card)
    {
        // Mark index by type: None is 0; Normal is 1 without a friend type and 2 with one; Area is
        // 2 or 3 by the same test; Plot is 5; Plant and Sprite are 1; MapTT is 1 or 2.
        TabGroup markTab = page.ExChild("mark_item").ExChild("bg").ExComponet<TabGroup>();

        switch (card.postcardType)
        {
            case PostcardType.None:
                {
                    markTab.SetTab(0);
                    break;
                }
            case PostcardType.Normal:
                {
                    // The cast requires every Normal card to be a NormalPostcardItem; the Area and
                    // MapTT cases make the same assumption for their subclasses.
                    NormalPostcardItem normalItem = ( NormalPostcardItem)card;
                    if ( normalItem.frdType == FriendType.None)
                    {
                        markTab.SetTab(1);
                    }
                    else
                    {
                        markTab.SetTab(2);
                    }
                    break;
                }
            case PostcardType.Area:
                {
                    AreaPostcardItem areaItem = (AreaPostcardItem)card;
                    if ( areaItem.frdType == FriendType.None)
                    {
                        markTab.SetTab(2);
                    }
                    else
                    {
                        markTab.SetTab(3);
                    }
                    break;
                }
            case PostcardType.Plot:
                {
                    markTab.SetTab(5);
                    break;
                }
            case PostcardType.Plant:
                {
                    markTab.SetTab(1);
                    break;
                }
            case PostcardType.Sprite:
                {
                    markTab.SetTab(1);
                    break;                
                }
            case PostcardType.MapTT:
                {
                    MapTTPostcardItem map_ttItem = (MapTTPostcardItem)card;
                    if (map_ttItem.friendType == FriendType.None)
                    {
                        markTab.SetTab(1);
                    }
                    else
                    {
                        markTab.SetTab(2);
                    }
                    break;
                }
            default:
                break;
        }
    }

    void SetPhoto(Transform psotcardRoot)
    {
        if (m_photoObj != null)
        {
            // The old photo is destroyed before the new one is requested, so two photos never sit
            // under the root at once.
            DestroyImmediate(m_photoObj);
        }
        PhotoModel.GetPhotoObj(m_postCard, (go) =>
        {
            // The load can finish after this popup is destroyed (Unity's overloaded null check) or
            // hidden; the object is then destroyed instead of attached.
            if (this == null || !gameObject.activeSelf)
            {
                DestroyImmediate(go);
                return;
            }

            m_photoObj = go;
            m_photoObj.transform.ExSetParent(psotcardRoot);
            PostcardRootMono rootMono = psotcardRoot.GetComponent<PostcardRootMono>();
            // The root is refreshed after the photo is parented, so it works on the new child.
            rootMono.Refresh();
            if (m_postCard.postcardType == PostcardType.Normal || m_postCard.postcardType == PostcardType.Area)
            {
                int depth = GetDepth();
                PostcardConfig config = m_photoObj.GetComponent<PostcardConfig>();
                // Normal and Area photos get a depth one above this popup's GetDepth value; for
                // example, a popup depth of 10 gives the photo 11.
                config.depth = depth + 1;
            }
        });
    }

    IEnumerator OnClick_close_btn(Hashtable param)
    {
        Close();
        yield break;
    }

    IEnumerator OnClick_delete_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        DeleteBtn();
        yield break;
    }

    IEnumerator OnClick_share_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        ShareBtn();
        yield break;
    }

    IEnumerator OnClick_save_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Save2LocalPhoto();
        yield break;
    }

    IEnumerator OnClick_size_btn(Hashtable param)
    {
        if (m_photoObj != null)
        {
            // Passes the photo's transform to the full-screen window, and only when a photo has
            // loaded.
            GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.PostcardFullScreenUI, m_photoObj.transform);
        }
        yield break;
    }
}
