/*
 * Shows a popup that reveals reward items once a gift box is opened. A caller passes the items to
 * RefreshGift, which copies them and picks one of three box variants by item count. Open resets
 * the title, buttons and background and destroys cards left from an earlier showing. The open
 * click switches the chosen box to its open state and calls ShowGift, which lays the items out in
 * centered rows and spawns one card per item. Each card grows from the gift anchor to its slot.
 * RefreshGift must run before the open click, because that click uses the box it selected.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using Spine.Unity;
using UnityEngine.UI;

public class PlantStudyCompleteUI : PopUIBase
{
    Transform gift;
    Vector3 giftStartPosition;
    Transform titleTran;
    Transform openBtn;
    Transform revBtn;
    Transform bg;
    List<Item> itemList = new List<Item>();
    Transform giftTran;
    GameObject giftTemp;
    Transform ribbonEff;
    Coroutine giftTween;

    /// <summary>
    /// Vertical space in pixels kept clear above the first row; offY - topBlank is the first row's
    /// y, measured from the screen center.
    /// </summary>
    int topBlank = 180;
    /// <summary>
    /// Per-column vertical stagger: in ShowGift the nth column out from the center is lowered by
    /// (2n-1) times this value, and a center column is not lowered.
    /// </summary>
    float culumnProg;
    /// <summary>
    /// Size of one card slot: 220 between columns and 200 between rows.
    /// </summary>
    Vector2 giftsize = new Vector2(220, 200);
    /// <summary>
    /// Seconds for each card's grow-and-move tween, also used as the delay before cards and the
    /// ribbon start.
    /// </summary>
    float animationTime = 0.3f;
    /// <summary>
    /// Cards per full row, set in ShowGift from the screen width.
    /// </summary>
    int lineCount;
    /// <summary>
    /// giftTab selects the box variant; giftOpenTab is the TabGroup on that variant's child, where
    /// tab 0 is shown before opening and tab 1 after.
    /// </summary>
    TabGroup giftTab, giftOpenTab;
    
	public override void Init()
	{
		base.Init();
	    ParserNeedTrans("gift_sp", "title", "gift_detail", "gift_tran", "RibbonEff", "gift_box", "open_btn", "rev_btn",
	        "bg_1");
        gift = (Transform)GetNode("gift_box");
	    giftStartPosition = gift.localPosition;
	    giftTab = gift.ExComponet<TabGroup>();
        titleTran = (Transform)GetNode("title");
	    giftTran = (Transform)GetNode("gift_tran");
	    // Template card: Open hides it and CreateGift clones it for each item.
	    giftTemp = transform.ExChild("gift_detail", true).gameObject;
	    ribbonEff = (Transform)GetNode("RibbonEff");
	    openBtn = (Transform)GetNode("open_btn");
	    revBtn = (Transform)GetNode("rev_btn");
	    bg = (Transform)GetNode("bg1");
	}
	public override void Open(object[] param)
	{
		base.Open(param);
	    ShowTitle();
        transform.ExChild("gift_detail", true).ExSetActive(false);
        openBtn.ExSetActive(true);
        revBtn.ExSetActive(false);
        bg.ExSetActive(true);
        // Destroy takes effect only at the end of the frame, so each old card is unparented first
        // to leave giftTran at once; walking backwards keeps the remaining indices valid.
        for (int i = giftTran.childCount - 1; i >= 0; i--)
        {
            Transform tran = giftTran.GetChild(i);
            tran.parent = null;
            Object.Destroy(tran.gameObject);
        }
	    // Refresh only calls the base class; the box variant is set separately by RefreshGift.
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
    /// Copies the items so later changes to the caller's list do not alter the layout; each branch
    /// resets the variant's inner tab to 0 so the box starts closed.
    /// </summary>
    public void RefreshGift(List<Item> items)
    {
        itemList.Clear();
        itemList.AddRange(items);
        // Zero or one item uses variant 0, two or three use variant 1, four or more use variant 2;
        // child i of the box must carry the TabGroup for tab i.
        if (itemList.Count <= 1)
        {
            giftTab.SetTab(0);
            giftOpenTab = gift.transform.GetChild(0).ExComponet<TabGroup>();
            giftOpenTab.SetTab(0);
        }
        else if (itemList.Count <= 3)
        {
            giftTab.SetTab(1);
            giftOpenTab = gift.transform.GetChild(1).ExComponet<TabGroup>();
            giftOpenTab.SetTab(0);
        }
        else if (itemList.Count > 3)
        {
            giftTab.SetTab(2);
            giftOpenTab = gift.transform.GetChild(2).ExComponet<TabGroup>();
            giftOpenTab.SetTab(0);
        }
    }

    /// <summary>
    /// Plays the open sound, swaps the open button for the return button, hides the background and
    /// starts the card reveal, then ends at once.
    /// </summary>
    IEnumerator OnClick_open_btn()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("openTreasureBox_study");
        HideTitle();
        giftOpenTab.SetTab(1);
        openBtn.ExSetActive(false);
        // CreateGift hides revBtn again for each card, so it reappears only when a card animation
        // ends.
        revBtn.ExSetActive(true);
        bg.ExSetActive(false);
        ShowGift();
        yield break;
    }

    IEnumerator OnClick_rev_btn()
    {
        Close();
        yield break;
    }

    IEnumerator ShowRibbon()
    {
        // Waits the same animationTime each card waits, so the ribbon starts as the cards begin to
        // grow.
        yield return new WaitForSeconds(animationTime);
        ribbonEff.ExComponet<RibbonEff>().Play();
    }
    public void ShowGift()
    {
        StartCoroutine(ShowRibbon());
        Vector2 screenSize = AppSettingModel.NGUIRealSize;
        Debug.Log("screen size : " + screenSize.x + ";" + screenSize.y);
        float offY = screenSize.y / 2;
        // Columns that fit across the screen, e.g. a width of 1280 gives 1280/220 = 5; num rounds
        // items/lineCount up, so 7 items give 2 rows.
        lineCount = (int)(screenSize.x / giftsize.x);
        int num = itemList.Count % lineCount == 0 ? itemList.Count / lineCount : (itemList.Count / lineCount) + 1;
        // Only the first num-1 rows are filled here and the last row is placed below. With no
        // center column, even counts sit at half-cell offsets: 4 columns give x = -330, -110, 110,
        // 330.
        if (lineCount % 2 == 0)
        {
            for (int i = 0; i < num - 1; i++)
            {
                for (int j = 0; j < lineCount; j++)
                {
                    float posX = 0;
                    float posY = 0;
                    if (j < lineCount / 2)
                    {

                        posX = -((lineCount / 2) - j - 0.5f) * giftsize.x;

                        // Full row i sits i*200 below the first row; the culumnProg term lowers
                        // outer columns.
                        posY = offY - topBlank - ((lineCount / 2 - j) * 2 - 1) * culumnProg - i * giftsize.y;
                    }
                    else
                    {
                        posX = ((j - lineCount / 2) + 0.5f) * giftsize.x;
                        posY = offY - topBlank - ((j - lineCount / 2 + 1) * 2 - 1) * culumnProg - i * giftsize.y;
                    }
                    CreateGift(posX, posY, itemList[i * lineCount + j], animationTime);
                }

            }
        }
        else
        {
            // With an odd count one card sits at x = 0, so 5 columns give -440, -220, 0, 220, 440.
            for (int i = 0; i < num - 1; i++)
            {
                for (int j = 0; j < lineCount; j++)
                {
                    float posX = 0;
                    float posY = 0;
                    if (j < lineCount / 2)
                    {
                        posX = -((lineCount / 2) - j) * giftsize.x;
                        posY = offY - topBlank - ((lineCount / 2 - j) * 2 - 1) * culumnProg - i * giftsize.y;
                    }
                    else if (j > lineCount / 2)
                    {
                        posX = (j - lineCount / 2) * giftsize.x;
                        posY = offY - topBlank - ((j - lineCount / 2) * 2 - 1) * culumnProg - i * giftsize.y;
                    }
                    else
                    {
                        posX = 0;
                        posY = offY - topBlank - i * giftsize.y;
                    }
                    CreateGift(posX, posY, itemList[i * lineCount + j], animationTime);
                }
            }
        }


        // These are the items left for the last row; a count of 1 up to lineCount lands here, and 0
        // when there are no rewards.
        int residue = itemList.Count - lineCount * Mathf.Max(num - 1, 0);
        // The last row, at row index num-1, is centered on its own count: 7 items in 5 columns
        // leave residue 2, placed at x = -110 and 110. When the items fill every row, residue
        // equals lineCount.
        if (residue % 2 == 0)
        {
            for (int i = 0; i < residue; i++)
            {
                float posX = 0;
                float posY = 0;
                if (i < (residue / 2))
                {
                    posX = -(residue / 2 - i - 0.5f) * giftsize.x;
                    posY = offY - topBlank - ((residue / 2 - i) * 2 - 1) * culumnProg - (num - 1) * giftsize.y;
                }
                else
                {
                    posX = (i - residue / 2 + 0.5f) * giftsize.x;
                    posY = offY - topBlank - ((i - residue / 2 + 1) * 2 - 1) * culumnProg - (num - 1) * giftsize.y;
                }
                CreateGift(posX, posY, itemList[lineCount * (num - 1) + i], animationTime);
            }
        }
        else
        {
            for (int i = 0; i < residue; i++)
            {
                float posX = 0;
                float posY = 0;
                if (i < (residue / 2))
                {
                    posX = -(residue / 2 - i) * giftsize.x;
                    posY = offY - topBlank - ((residue / 2 - i) * 2 - 1) * culumnProg - (num - 1) * giftsize.y;
                }
                else if (i > residue / 2)
                {
                    posX = (i - residue / 2) * giftsize.x;
                    posY = offY - topBlank - ((i - residue / 2) * 2 - 1) * culumnProg - (num - 1) * giftsize.y;
                }
                else
                {
                    posX = 0;
                    posY = offY - topBlank - (num - 1) * giftsize.y;
                }
                CreateGift(posX, posY, itemList[lineCount * (num - 1) + i], animationTime);
            }
        }
    }

    /// <summary>
    /// Clones the template, sets the icon (Sprite-type items use the egg icon from SpriteHelper)
    /// and label 317 filled with name and count, then starts at zero scale on giftTran's local
    /// position until GiftAnimation moves it to (xPos, yPos).
    /// </summary>
    Transform CreateGift(float xPos,float yPos,Item item,  float wait)
    {
        Transform tran = Instantiate<GameObject>(giftTemp).transform;
        tran.parent = this.transform;

        if (ItemModel.GetTypeByGid(item.gid) == ItemType.Sprite)
        {
            tran.ExChild("icon", true).ExSetIconLimit(SpriteHelper.GetSpriteEggIcon(item.gid));
        }
        else
        {
            tran.ExChild("icon", true).ExSetIconLimit(item.gid);
        }

        string name = LanguageModel.GetLabel(item.nameLbid);
        tran.ExChild("lb", true).ExSetLabel(LanguageModel.GetLabel(317, name, item.count.ToString()));
        tran.parent = giftTran;
        tran.localScale = Vector3.zero;
        tran.localPosition = giftTran.localPosition;
        tran.ExSetActive(true);
        // Each new card hides the return button, and every GiftAnimation turns it back on, so it
        // appears when the earliest card finishes.
        revBtn.ExSetActive(false);
        StartCoroutine(GiftAnimation(tran, wait, new Vector3(xPos, yPos, 0)));
        return tran;
    }
    IEnumerator GiftAnimation(Transform tran, float wait, Vector3 pos)
    {
        yield return new WaitForSeconds(wait);
        tran.DOScale(Vector3.one, animationTime).SetEase(Ease.OutBack);
        tran.DOLocalMove(pos, animationTime).SetEase(Ease.OutBack);
        // Random pause between bounds 0.3 and 2 so the cards sparkle at different times.
        float rand = RandomUtil.RandomFloat(0.3f, 2);
        yield return new WaitForSeconds(rand);
        // Each sparkle pair scales up over 0.3s and is reset to zero after 0.4s, once its tween
        // has ended; pair "1" plays, then pair "2".
        tran.ExChild("1", true).ExChild("sp1", true).DOScale(Vector3.one, 0.3f);
        tran.ExChild("1", true).ExChild("sp2", true).DOScale(Vector3.one, 0.3f);
        yield return new WaitForSeconds(0.4f);
        tran.ExChild("1", true).ExChild("sp1", true).localScale = Vector3.zero;
        tran.ExChild("1", true).ExChild("sp2", true).localScale = Vector3.zero;
        tran.ExChild("2", true).ExChild("sp1", true).DOScale(Vector3.one, 0.3f);
        tran.ExChild("2", true).ExChild("sp2", true).DOScale(Vector3.one, 0.3f);
        yield return new WaitForSeconds(0.4f);
        tran.ExChild("2", true).ExChild("sp1", true).localScale = Vector3.zero;
        tran.ExChild("2", true).ExChild("sp2", true).localScale = Vector3.zero;
        revBtn.ExSetActive(true);
    }

    public void HideTitle()
    {
        titleTran.ExSetActive(false);
    }

    public void ShowTitle()
    {
        titleTran.ExSetActive(true);
    }
}
