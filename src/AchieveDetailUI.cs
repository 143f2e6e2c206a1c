/*
 * A popup that shows one achievement's name, badge, progress bar, done/aim count and condition
 * text. If the achievement is owned, it also shows a star marker and a postcard image; otherwise
 * it shows a placeholder. Open only runs the base refresh, so a caller has to pass an AchieveItem
 * to Refresh(AchieveItem) to fill in the content.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class AchieveDetailUI : PopUIBase
{
    public override void Init()
    {
        base.Init();
        string[] _needTransNames = {};
        ParserNeedTrans(_needTransNames);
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
    /// Fills every widget from the item. A badge that is not owned is tinted gray instead of white.
    /// Calling this again with another item fully overwrites what was shown before.
    /// </summary>
    public void Refresh(AchieveItem item)
    {
        transform.ExChild("title").ExChild("name").ExSetLabel(item.Name);
        transform.ExChild("badge_bg").ExChild("icon").ExSetIcon(AchieveHelper.GetAchieveIconPath(item.Gid,item.Level));
        transform.ExChild("badge_bg").ExChild("icon").ExComponet<UITexture>().color = item.isHave?Color.white:Color.gray;

        // Progress is read as a percentage, so a value of 45 sets the slider to 0.45.
        transform.ExChild("Slider").ExComponet<UISlider>().value = (float)item.Progress / 100f;
        transform.ExChild("schedule").ExComponet<UILabel>().text = item.Done + "/" + item.Aim;

        transform.ExChild("des_lb").ExSetLabel(LanguageModel.GetLabel(item.Condition, new string[]{ item.Aim.ToString()}) + item.UnitStr);
        if (item.isHave)
        {
            if (item.Star != 0)
            {
                transform.ExChild("starIcon_root").ExSetActive(true);
                // Hides every star child and then turns on only the one at index Star-1, so Star 2
                // lights child 1. A Star value larger than the child count leaves all stars
                // hidden.
                for (int i = 0; i < transform.ExChild("starIcon_root").childCount; i++)
                {
                    transform.ExChild("starIcon_root").GetChild(i).ExSetActive(false);
                    if (i == item.Star-1)
                    {
                        transform.ExChild("starIcon_root").GetChild(i).ExSetActive(true);
                    }
                }
            }
            else
            {
                transform.ExChild("starIcon_root").ExSetActive(false);
            }
            // Only achievements at level 3 or higher get their own postcard, found by Gid. Lower
            // levels use the shared postcard for id 0.
            if (item.Level >= 3)
            {
                transform.ExChild("icon_down").ExChild("icon").ExSetIcon(AchieveHelper.GetAchievePostCardIconPath(item.Gid));
            }
            else
            {
                transform.ExChild("icon_down").ExChild("icon").ExSetIcon(AchieveHelper.GetAchievePostCardIconPath(0));
            }
            transform.ExChild("bg_down").ExChild("lb").ExSetLabel(item.Name);
        }
        else
        {
            // An achievement that is not owned always gets the id-0 postcard, no stars and a fixed
            // localized caption in place of its name.
            transform.ExChild("icon_down").ExChild("icon").ExSetIcon(AchieveHelper.GetAchievePostCardIconPath(0));
            transform.ExChild("starIcon_root").ExSetActive(false);
            transform.ExChild("bg_down").ExChild("lb").ExSetLocalLabel(500);
        }
    }


    IEnumerator OnClick_close_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true);
        Close();
        yield break;
    }
}
