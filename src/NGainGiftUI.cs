/*
 * Popup that shows the rewards a player has just received. RefreshGift gathers seeds, an egg,
 * specialty items, money and tickets into itemList and picks a box size tab from a weighted count.
 * Open clears the icons left from the last showing and waits for confirmation. The OK button sets
 * state to 1, plays the box and ribbon effects, then ShowGift lays the items out in centred rows
 * that pop in one after another. Once state is 1, a background click closes the popup.
 */
using PP.Fun;
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 获得礼物界面
/// </summary>
public class NGainGiftUI : PopUIBase
{
	/// <summary>
	/// Money per counted unit when choosing the box tab, so 45 money counts as 2.
	/// </summary>
	const int moneystand = 20;
	/// <summary>
	/// Tickets per counted unit for the same tab choice.
	/// </summary>
	const int ticketstand = 5;

	Transform gift;
	TabGroup giftTab;
	Transform confirmTran;
	List<Item> itemList = new List<Item>();
	Transform giftTran;
	GameObject giftTemp;
	Transform ribbonEff;

	/// <summary>
	/// Vertical offset added to the box's local y to get the baseline of the bottom icon row.
	/// </summary>
	float blank = 350;
	/// <summary>
	/// Extra downward step per column away from the centre, which bends each row into an arc.
	/// </summary>
	float culumnProg = 30;
	/// <summary>
	/// Size of one icon cell; the row width divided by its x sets how many icons fit in a row.
	/// </summary>
	Vector2 giftsize = new Vector2(200, 200);
	/// <summary>
	/// Length of each icon's pop-in tween, and also the delay step between one icon and the next.
	/// </summary>
	float animationTime = 0.3f;
    TweenRotation giftTween;

    /// <summary>
    /// 0 while the confirm button is shown, 1 after it is pressed; only 1 lets a background click
    /// close the popup.
    /// </summary>
    int state=0;//0 1
	int lineCount;

	#region PopUIBase
	public override void Init()
	{
		base.Init();

		string[] trans = { "gift_sp", "confirm", "gift_detail", "gift_tran", "RibbonEff" };
		// Names registered here are the ones later fetched with GetNode.
		ParserNeedTrans(trans);

		gift = (Transform)GetNode("gift_sp");
        giftTab = gift.GetComponent<TabGroup>();
        giftTween = gift.ExComponet<TweenRotation>();
		confirmTran = (Transform)GetNode("confirm");
		giftTran = (Transform)GetNode("gift_tran");

        giftTemp = transform.ExChild("gift_detail").gameObject;
		ribbonEff = (Transform)GetNode("RibbonEff");
	}

    public override void Open(params object[] param)
    {
        base.Open(param);
        transform.ExChild("gift_detail", true).ExSetActive(false);
        // Goes backwards because detaching a child shifts the indices of the ones after it;
        // detaching also removes the child from giftTran at once, since Destroy takes effect
        // later.
        for (var i = giftTran.childCount - 1; i >= 0; --i)
        {
            var tran = giftTran.GetChild(i);
            if (tran != null)
            {
                tran.parent = null;
                Destroy(tran.gameObject);
            }
        }
        state = 0;
        confirmTran.ExSetActive(true);
        giftTween.enabled = true;
        // Background clicks are turned off until the reveal starts.
        transform.ExChild("bg",true).ExComponet<OnEventHandle>().enabled = false;
        Refresh();
    }

    public override void Close()
    {
        base.Close();
        // Stops the ribbon effect that ShowGiftAnimation starts.
        ribbonEff.ExComponet<RibbonEff>().End();
    }

	public override void UnInit()
	{
		base.UnInit();
	}

    public override void Refresh()
    {
        base.Refresh();
        ShowConfirm();
    }
    #endregion

    IEnumerator GiftTween()
    {
        while (true)
        {
            FunAnimation.FunSwing(gift, 0f, 30f, 10, 0.8f);
            yield return new WaitForSeconds(2.0f);
        }
    }

    /// <summary>
    /// item中包含egg的所有资料，该处的eggcont用于生成动画的物体个数更改
    /// </summary>
    /// <param name="seedCount"></param>
    /// <param name="egg"></param>
    /// <param name="spList"></param>
    /// <param name="money"></param>
    /// <param name="ticket"></param>
    public void RefreshGift(int seedCount,SpriteItem egg,List<SpecialtyItem> spList, int money, int ticket)
	{
		// Weighted count. Seeds and a valid egg add 1 each, each specialty adds 1, and money and
		// tickets add their integer quotient. For example, 1 seed, an egg, 2 specialties, 45 money
		// and 12 tickets give 1+1+2+2+2 = 8, which selects tab 3. Money under 20 still goes into
		// itemList but adds 0.
		int count = 0;

		itemList.Clear();
		if(seedCount > 0)
		{
			count++;
			itemList.Add(SmallItem.Create(SmallItemType.Seed, seedCount));
		}
		if(egg!=null && Item.IsValidGid(egg.gid))
		{
			count++;
			itemList.Add(egg);
		}
		if(spList!=null)
		{
			count += spList.Count;
			for(int i=0,len=spList.Count;i<len;i++)
			{
				itemList.Add(spList[i]);
			}
		}
		if(money > 0)
		{
			count += money / moneystand;
			itemList.Add(SmallItem.Create(SmallItemType.Money, money));
		}
		if(ticket > 0)
		{
			count += ticket / ticketstand;
			itemList.Add(SmallItem.Create(SmallItemType.Ticket, ticket));
		}

		// Buckets are below 4, 4 to 5, 6 to 7 and 8 or more.
		if (count < 4)
		{
			giftTab.SetTab(0);
		}
		else if (count < 6)
		{
			giftTab.SetTab(1);
		}
		else if (count < 8)
		{
			giftTab.SetTab(2);
		}
		else
		{
			giftTab.SetTab(3);
		}
    }


    IEnumerator OnClick_bg(Hashtable param)
	{
		// Before confirmation (state 0) a background click is ignored.
		if(state==1){
			Close();
		}
        yield break;
    }
    IEnumerator WaitForEnable()
    {
        // After 3 seconds, event handling is turned on again on this popup's own OnEventHandle.
        yield return new WaitForSeconds(3f);
        transform.ExComponet<OnEventHandle>().enabled = true;
    }
    IEnumerator OnClick_ok_btn(Hashtable param)
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("travelBack", true, false);
		state=1;
		HideConfirm();
        // Stops the idle rotation and squares the box before the jelly effect plays.
        giftTween.enabled = false;
        gift.localEulerAngles = Vector3.zero;
        StartCoroutine(ShowGiftAnimation());
        StartCoroutine(WaitForEnable());
        yield break;
	}

	IEnumerator ShowGiftAnimation()
	{
		FunAnimation.FunJelly(gift, 0.5f, 2, 0.4f, false);
        ribbonEff.ExComponet<RibbonEff>().Play();
        // A short delay lets the box start its jelly effect before the icons appear.
        yield return new WaitForSeconds(0.2f);
		ShowGift(false);
    }
    /// <summary>
    /// 显示图片 仙豆 等
    /// </summary>
    /// <param name="bImi"></param>
	public void ShowGift(bool bImi=false)
	{
        // Lays the items out in rows. Every row but the last is full and sits giftsize.y higher
        // than the row below it. For example, with a width of 750, lineCount is 3, and 7 items
        // give lineNum 3: rows of 3 and 3 sit 400 and 200 above the baseline, and 1 item sits on
        // the baseline.
        var Wsize = AppSettingModel.NGUIRealSize;
        var currentPos = gift.localPosition;
        float yPosition = currentPos.y + blank;
        lineCount = (int)(Wsize.x / giftsize.x);
        // Ceiling division of the item count by the row length.
        var lineNum = itemList.Count % lineCount == 0 ? itemList.Count / lineCount : itemList.Count / lineCount + 1;

        for (int i = 0; i < lineNum - 1; i++)
        {
            for (int j = 0; j < lineCount; j++)
            {
                float xPos = 0, yPos = 0;
                // With an even row of 4, x is -300, -100, 100 and 300, and the drops are 90, 30,
                // 30 and 90. With an odd row of 3, x is -200, 0 and 200, the drops are 30, 0 and
                // 30, and the middle icon gets no drop.
                if (lineCount % 2 == 0)
                {
                    if (j < lineCount / 2)
                    {
                        xPos = -(lineCount / 2 - j - 0.5f) * giftsize.x;
                        yPos = yPosition + (lineNum - 1 - i) * giftsize.y - ((lineCount / 2 - j) * 2 - 1) * culumnProg;
                    }
                    else
                    {
                        xPos = (j - lineCount / 2 + 0.5f) * giftsize.x;
                        yPos = yPosition + (lineNum - 1 - i) * giftsize.y - ((j - lineCount / 2 + 1) * 2 - 1) * culumnProg;
                    }
                }
                else
                {
                    if (j < lineCount / 2)
                    {
                        xPos = -(lineCount / 2 - j) * giftsize.x;
                        yPos = yPosition + (lineNum - 1 - i) * giftsize.y - ((lineCount / 2 - j) * 2 - 1) * culumnProg;
                    }
                    else if (j > lineCount / 2)
                    {
                        xPos = (j - lineCount / 2) * giftsize.x;
                        yPos = yPosition + (lineNum - 1 - i) * giftsize.y - ((j - lineCount / 2) * 2 - 1) * culumnProg;
                    }
                    else
                    {
                        xPos = 0;
                        yPos = yPosition + (lineNum - 1 - i) * giftsize.y;
                    }
                }
                if(bImi)
                {
                    // bImi true makes every icon start at once; otherwise item n waits 0.3·n
                    // seconds.
                    CreateGift(xPos, yPos, itemList[i * lineCount + j], 0);
                }
                else
                {
                    CreateGift(xPos, yPos, itemList[i * lineCount + j], animationTime * (i * lineCount + j));
                }
            }
        }
        // Items left for the last row; it is centred by the same even and odd rules as the full
        // rows.
        var lastLineCount = itemList.Count - lineCount * (lineNum - 1);
        if (lastLineCount % 2 == 0)
        {
            for (int i = 0; i < lastLineCount; i++)
            {
                float xPos = 0, yPos = 0;
                if (i < lastLineCount / 2)
                {
                    xPos = -(lastLineCount / 2 - i - 0.5f) * giftsize.x;
                    yPos = yPosition - ((lastLineCount / 2 - i) * 2 - 1) * culumnProg;
                }
                else
                {
                    xPos = (i - lastLineCount / 2 + 0.5f) * giftsize.x;
                    yPos = yPosition - ((i - lastLineCount / 2 + 1) * 2 - 1) * culumnProg;
                }
                if(bImi)
                {
                    CreateGift(xPos, yPos, itemList[lineCount * (lineNum - 1) + i], 0);
                }
                else
                {
                    CreateGift(xPos, yPos, itemList[lineCount * (lineNum - 1) + i], animationTime * (lineCount * (lineNum - 1) + i));
                }
            }
        }
        else
        {
            for (int i = 0; i < lastLineCount; i++)
            {
                float xPos = 0, yPos = 0;
                if (i < lastLineCount / 2)
                {
                    xPos = -(lastLineCount / 2 - i) * giftsize.x;
                    yPos = yPosition - ((lastLineCount / 2 - i) * 2 - 1) * culumnProg;
                }
                else if (i > lastLineCount / 2)
                {
                    xPos = (i - lastLineCount / 2) * giftsize.x;
                    yPos = yPosition - ((i - lastLineCount / 2) * 2 - 1) * culumnProg;
                }
                else
                {
                    xPos = 0;
                    yPos = yPosition;
                }
                if (bImi)
                {
                    CreateGift(xPos, yPos, itemList[lineCount * (lineNum - 1) + i], 0);
                }
                else
                {
                    CreateGift(xPos, yPos, itemList[lineCount * (lineNum - 1) + i], animationTime * (lineCount * (lineNum - 1) + i));
                }
            }
        }
    }

    /// <summary>
    /// 创建礼物
    /// </summary>
    /// <param name="xPos"></param>
    /// <param name="yPos"></param>
    /// <param name="item"></param>
    /// <param name="wait"></param>
    /// <returns></returns>
    Transform CreateGift(float xPos, float yPos, Item item, float wait)
	{
		// This local shadows the field; the new icon is parented to the field's container.
		Transform giftTran = Instantiate(giftTemp).transform;
		giftTran.parent = this.giftTran;
		
		if(ItemModel.GetTypeByGid(item.gid) == ItemType.Sprite)
		{
			giftTran.ExChild("icon", true).ExSetIcon(SpriteHelper.GetSpriteEggIcon(item.gid));
		}
		else
		{
			giftTran.ExChild("icon", true).ExSetIcon(item.gid);
		}

		// Counts above 1 use label 317 filled with the name and the count; single items show only
		// their localised name.
		if(item.count > 1)
		{
			var nameStr = LanguageModel.GetLabel(item.nameLbid);

			giftTran.ExChild("lb", true).ExSetLabel(LanguageModel.GetLabel(317, new string[] { nameStr, item.count.ToString() }));
            Debug.Log(LanguageModel.GetLabel(item.nameLbid) + ":" + item.count.ToString());
        }
		else
		{
			giftTran.ExChild("lb", true).ExSetLocalLabel(item.nameLbid);
		}  
		
		giftTran.parent = this.giftTran;
		// Each icon starts at zero scale at the container's local position, then GiftAnimation
		// grows it and moves it to its slot.
		giftTran.localScale = Vector3.zero;
		giftTran.localPosition = this.giftTran.localPosition;
		giftTran.ExSetActive(true);
		StartCoroutine(GiftAnimation(giftTran, wait, new Vector3(xPos, yPos, 0)));
		return giftTran;
	}
	
	IEnumerator GiftAnimation(Transform tran, float wait, Vector3 pos)
	{
		// The wait is the stagger delay; the scale and move tweens run together with an
		// overshooting ease.
		yield return new WaitForSeconds(wait);
		tran.DOScale(Vector3.one, animationTime).SetEase(Ease.OutBack);
		tran.DOLocalMove(pos, animationTime).SetEase(Ease.OutBack);
		// A random pause so the sparkles of different icons do not fire together.
		float randomTime = RandomUtil.RandomFloat(0.3f, 2f);
		yield return new WaitForSeconds(randomTime);
		// Two sparkle pairs, under children "1" and then "2", each grow for 0.3 s and are reset to
		// zero after 0.4 s.
		tran.ExChild("1").ExChild("sp1").DOScale(Vector3.one, 0.3f);
		tran.ExChild("1").ExChild("sp2").DOScale(Vector3.one, 0.3f);
		yield return new WaitForSeconds(0.4f);
		tran.ExChild("1").ExChild("sp1").localScale = Vector3.zero;
		tran.ExChild("1").ExChild("sp2").localScale = Vector3.zero;
		tran.ExChild("2").ExChild("sp1").DOScale(Vector3.one, 0.3f);
		tran.ExChild("2").ExChild("sp2").DOScale(Vector3.one, 0.3f);
		yield return new WaitForSeconds(0.4f);
		tran.ExChild("2").ExChild("sp1").localScale = Vector3.zero;
		tran.ExChild("2").ExChild("sp2").localScale = Vector3.zero;

	}

	public void HideConfirm()
	{
		confirmTran.ExSetActive(false);
	}
	public void ShowConfirm()
	{
		confirmTran.ExSetActive(true);
	}
}
