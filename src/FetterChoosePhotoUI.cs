/*
 * A popup where the player picks one photo from a grid and confirms it. Open hides the preview
 * image under "icon4"/"tx" and clears the "sp" marker on every grid child except index 4, then
 * resets the pick. Each icon click handler plays a sound and clears every marker. It then lights
 * the clicked cell and shows icon4's marker and preview with that cell's photo, and records a
 * fixed photo ID. The OK button writes a nonzero ID into the player's fetter item and sends an
 * update request; close and an empty OK leave it unchanged.
 */
using UnityEngine;
using System.Collections;

public class FetterChoosePhotoUI : PopUIBase
{

    /// <summary>
    /// Holds the photo ID picked in this session; 0 means nothing has been picked yet, which
    /// OnClick_ok_btn treats as "close without saving".
    /// </summary>
    int choosedPhotoID = 0;
    public override void Init()
    {
        base.Init();

        ParserNeedTrans( new string[]
        {
        });
        // Init and Open both zero the pick, so a popup that is reopened starts with no selection
        // rather than the previous one.
        choosedPhotoID = 0;
    }
    public override void Open(object[] param)
    {
        base.Open(param);
        choosedPhotoID = 0;
        // The preview image stays hidden until an icon is clicked, so an unconfirmed earlier pick
        // is not shown.
        Extension.ExSetActive(transform.ExChild("Grid").ExChild("icon4").ExChild("tx"),false);
        for (int i = 0; i < transform.ExChild("Grid").childCount; i++)
        {
            // The child at index 4 is skipped here, so its "sp" marker keeps whatever state it
            // already had; only the click handlers turn icon4's marker on.
            if (i != 4)
            {
                Extension.ExSetActive(transform.ExChild("Grid").GetChild(i).ExChild("sp"),false);
            }
        }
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
    /// Every OnClick_iconN handler follows the same steps and differs only in the photo ID.
    /// icon0..icon3 give 101..104 and icon5..icon8 give 105..108, so the eight pickable cells map
    /// to consecutive IDs.
    /// </summary>
    IEnumerator OnClick_icon8(Hashtable param)
    {/*不用删*/
        // The clicked cell arrives in the event table under the "transform" key; its "sp" child
        // becomes the highlight.
        Transform go = param["transform"] as Transform;
        MusicManager.Instance.PlaySE("Common/click",true,false);
        // Clearing all markers first, including icon4's, and then lighting the clicked one keeps
        // at most one pickable cell highlighted after any click.
        for (int i = 0; i < transform.ExChild("Grid").childCount; i++)
        {
            Extension.ExSetActive(transform.ExChild("Grid").GetChild(i).ExChild("sp"),false);
        }
        Extension.ExSetActive(go.ExChild("sp"),true);
        Extension.ExSetActive(transform.ExChild("Grid").ExChild("icon4").ExChild("tx"),true);
        // icon4's marker was just turned off by the loop, so it is switched back on together with
        // the preview image.
        Extension.ExSetActive(transform.ExChild("Grid").ExChild("icon4").ExChild("sp"),true);
        // The preview cell shows the same photo the ID refers to, e.g. clicking icon8 loads the
        // icon path for 108.
        Extension.ExSetIcon(transform.ExChild("Grid").ExChild("icon4").ExChild("tx"), FetterHelper.GetFetterPhotoIconPath(108));
        // Only the local field changes here; nothing is saved until OK is pressed.
        choosedPhotoID = 108;
        yield break;
    }
    /// <summary>
    /// Same as OnClick_icon8 but selects photo 107.
    /// </summary>
    IEnumerator OnClick_icon7(Hashtable param)
    {/*不用删*/
        Transform go = param["transform"] as Transform;
        MusicManager.Instance.PlaySE("Common/click",true,false);
        for (int i = 0; i < transform.ExChild("Grid").childCount; i++)
        {
            Extension.ExSetActive(transform.ExChild("Grid").GetChild(i).ExChild("sp"),false);
        }
        Extension.ExSetActive(go.ExChild("sp"),true);
        Extension.ExSetActive(transform.ExChild("Grid").ExChild("icon4").ExChild("tx"),true);
        Extension.ExSetActive(transform.ExChild("Grid").ExChild("icon4").ExChild("sp"),true);
        Extension.ExSetIcon(transform.ExChild("Grid").ExChild("icon4").ExChild("tx"), FetterHelper.GetFetterPhotoIconPath(107));
        choosedPhotoID = 107;
        yield break;
    }
    /// <summary>
    /// Same pattern; selects photo 106.
    /// </summary>
    IEnumerator OnClick_icon6(Hashtable param)
    {/*不用删*/
        Transform go = param["transform"] as Transform;
        MusicManager.Instance.PlaySE("Common/click",true,false);
        for (int i = 0; i < transform.ExChild("Grid").childCount; i++)
        {
            Extension.ExSetActive(transform.ExChild("Grid").GetChild(i).ExChild("sp"),false);
        }
        Extension.ExSetActive(go.ExChild("sp"),true);
        Extension.ExSetActive(transform.ExChild("Grid").ExChild("icon4").ExChild("tx"),true);
        Extension.ExSetActive(transform.ExChild("Grid").ExChild("icon4").ExChild("sp"),true);
        Extension.ExSetIcon(transform.ExChild("Grid").ExChild("icon4").ExChild("tx"), FetterHelper.GetFetterPhotoIconPath(106));
        choosedPhotoID = 106;
        yield break;
    }
    /// <summary>
    /// Same pattern; selects photo 105, the first ID after the preview cell icon4.
    /// </summary>
    IEnumerator OnClick_icon5(Hashtable param)
    {/*不用删*/
        Transform go = param["transform"] as Transform;
        MusicManager.Instance.PlaySE("Common/click",true,false);
        for (int i = 0; i < transform.ExChild("Grid").childCount; i++)
        {
            Extension.ExSetActive(transform.ExChild("Grid").GetChild(i).ExChild("sp"),false);
        }
        Extension.ExSetActive(go.ExChild("sp"),true);
        Extension.ExSetActive(transform.ExChild("Grid").ExChild("icon4").ExChild("tx"),true);
        Extension.ExSetActive(transform.ExChild("Grid").ExChild("icon4").ExChild("sp"),true);
        Extension.ExSetIcon(transform.ExChild("Grid").ExChild("icon4").ExChild("tx"), FetterHelper.GetFetterPhotoIconPath(105));
        choosedPhotoID = 105;
        yield break;
    }
    /// <summary>
    /// Same pattern; selects photo 104.
    /// </summary>
    IEnumerator OnClick_icon3(Hashtable param)
    {/*不用删*/
        Transform go = param["transform"] as Transform;
        MusicManager.Instance.PlaySE("Common/click",true,false);
        for (int i = 0; i < transform.ExChild("Grid").childCount; i++)
        {
            Extension.ExSetActive(transform.ExChild("Grid").GetChild(i).ExChild("sp"),false);
        }
        Extension.ExSetActive(go.ExChild("sp"),true);
        Extension.ExSetActive(transform.ExChild("Grid").ExChild("icon4").ExChild("tx"),true);
        Extension.ExSetActive(transform.ExChild("Grid").ExChild("icon4").ExChild("sp"),true);
        Extension.ExSetIcon(transform.ExChild("Grid").ExChild("icon4").ExChild("tx"), FetterHelper.GetFetterPhotoIconPath(104));
        choosedPhotoID = 104;
        yield break;
    }
    /// <summary>
    /// Same pattern; selects photo 103.
    /// </summary>
    IEnumerator OnClick_icon2(Hashtable param)
    {/*不用删*/
        Transform go = param["transform"] as Transform;
        MusicManager.Instance.PlaySE("Common/click",true,false);
        for (int i = 0; i < transform.ExChild("Grid").childCount; i++)
        {
            Extension.ExSetActive(transform.ExChild("Grid").GetChild(i).ExChild("sp"),false);
        }
        Extension.ExSetActive(go.ExChild("sp"),true);
        Extension.ExSetActive(transform.ExChild("Grid").ExChild("icon4").ExChild("tx"),true);
        Extension.ExSetActive(transform.ExChild("Grid").ExChild("icon4").ExChild("sp"),true);
        Extension.ExSetIcon(transform.ExChild("Grid").ExChild("icon4").ExChild("tx"), FetterHelper.GetFetterPhotoIconPath(103));
        choosedPhotoID = 103;
        yield break;
    }
    /// <summary>
    /// Same pattern; selects photo 102.
    /// </summary>
    IEnumerator OnClick_icon1(Hashtable param)
    {/*不用删*/
        Transform go = param["transform"] as Transform;
        MusicManager.Instance.PlaySE("Common/click",true,false);
        for (int i = 0; i < transform.ExChild("Grid").childCount; i++)
        {
            Extension.ExSetActive(transform.ExChild("Grid").GetChild(i).ExChild("sp"),false);
        }
        Extension.ExSetActive(go.ExChild("sp"),true);
        Extension.ExSetActive(transform.ExChild("Grid").ExChild("icon4").ExChild("tx"),true);
        Extension.ExSetActive(transform.ExChild("Grid").ExChild("icon4").ExChild("sp"),true);
        Extension.ExSetIcon(transform.ExChild("Grid").ExChild("icon4").ExChild("tx"), FetterHelper.GetFetterPhotoIconPath(102));
        choosedPhotoID = 102;
        yield break;
    }
    /// <summary>
    /// Same pattern; selects photo 101, the lowest ID in the grid.
    /// </summary>
    IEnumerator OnClick_icon0(Hashtable param)
    {/*不用删*/
        Transform go = param["transform"] as Transform;
        MusicManager.Instance.PlaySE("Common/click",true,false);
        for (int i = 0; i < transform.ExChild("Grid").childCount; i++)
        {
            Extension.ExSetActive(transform.ExChild("Grid").GetChild(i).ExChild("sp"),false);
        }
        Extension.ExSetActive(go.ExChild("sp"),true);
        Extension.ExSetActive(transform.ExChild("Grid").ExChild("icon4").ExChild("tx"),true);
        Extension.ExSetActive(transform.ExChild("Grid").ExChild("icon4").ExChild("sp"),true);
        Extension.ExSetIcon(transform.ExChild("Grid").ExChild("icon4").ExChild("tx"), FetterHelper.GetFetterPhotoIconPath(101));
        choosedPhotoID = 101;
        yield break;
    }
    /// <summary>
    /// Only plays the click sound and logs; it neither changes the pick nor closes the popup.
    /// </summary>
    IEnumerator OnClick_other_btn(Hashtable param)
    {/*不用删*/
        MusicManager.Instance.PlaySE("Common/click",true,false);
        Debug.Log("Event : OnClick_other_btn");
        yield break;
    }
    IEnumerator OnClick_close_btn(Hashtable param)
    {/*不用删*/
        MusicManager.Instance.PlaySE("Common/click",true,false);
        // Closing discards the pick; choosedPhotoID is reset to 0 in Open, and nothing is saved on
        // this path.
        Close();
        Debug.Log("Event : OnClick_close_btn");
        yield break;
    }
    IEnumerator OnClick_ok_btn(Hashtable param)
    {/*不用删*/
        MusicManager.Instance.PlaySE("Common/click",true,false);
        Debug.Log("Event : OnClick_ok_btn");
        // With no pick (ID 0) the popup closes without touching player data or sending a request.
        if (choosedPhotoID==0)
        {
            Close();
        }
        else
        {
            // The chosen ID is written to the shared player fetter item before the request call,
            // which itself is passed no ID.
            Singleton<PlayerData>.Instance.fetterData.myFetterItem.PhotoID = choosedPhotoID;
            FetterModel.UpdateFriendInfoReq();
            // Close runs after the request call returns, on both branches, so the popup always
            // closes once OK is handled.
            Close();
        }
        
        yield break;
    }
}
