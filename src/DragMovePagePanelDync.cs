using UnityEngine;
using System.Collections.Generic;
using System;

/// <summary>
/// Pages through a long item list while creating only buffPage page containers, at least 2.
/// pageCount is computed from the full item count. m_curPageTrans tracks the container that shows
/// the current page. When a drag or button step reaches the end of the container list,
/// AdjustPageItem moves the container from the far end beyond the current one and re-sorts
/// pageItems by position. RefreshPage then fills that container's children through
/// onSetItemValueCallback with global item indices. Call Init, then Refresh(num, curPageIndex).
/// </summary>
public class DragMovePagePanelDync : DragMovePagePanel
{
    public Action<Transform, int> onSetItemValueCallback; 
    public int buffPage = 3;

    /// <summary>
    /// Total number of items across all pages, which RefreshPage uses to hide the slots beyond the
    /// end.
    /// </summary>
    protected int m_itemsCount;
    protected int m_realPageCount;

    /// <summary>
    /// Container showing m_currentPage; it becomes null if PageChange steps past either end of
    /// pageItems.
    /// </summary>
    protected Transform m_curPageTrans = null;
    protected List<Transform> m_itemsList;

    public virtual List<Transform> itemsList
    {
        get
        {
            return m_itemsList;
        }
    }

    public virtual Transform curPageTrans
    {
        get
        {
            return m_curPageTrans;
        }
    }

    public override int pageCount
    {
        get
        {
            return m_realPageCount;
        }
    }

	void Awake() {
	}

	public void Test()
	{
		Init ();
		Refresh (30, 0);
	}

    public override void Init()
    {
        base.Init();

        m_itemsList = new List<Transform>();
        buffPage = buffPage <= 2 ? 2 : buffPage;
    }

    public override void Refresh(int num, ref List<Transform> trans)
    {	
        SetItemCount(num);

        // With buffPage 3 and pageItemNum 6, 18 slots are built; if num is 10, only 10 are built.
        int bufNum = buffPage * pageItemNum;
		if (num < bufNum) {
			bufNum = num;
		}

		base.Refresh(bufNum, ref trans);

        if (pageItems.Count > 0)
        {
            // Right after a rebuild the first container holds page 0, so it becomes the current
            // one.
            m_curPageTrans = pageItems[0];
        }

        Reposition();
    }

    public virtual void Refresh(int num, int curPageIndex = 0)
    {
        Refresh(num, ref m_itemsList);

        SetCurPage(curPageIndex);
    }

    /// <summary>
    /// Refills every container with the page it now stands for. Container i gets page m_currentPage
    /// - startPageIndex + i; for example, page 5 held at index 1 gives pages 4, 5, 6. If the item
    /// count shrank below the current page, it steps back one page.
    /// </summary>
    public virtual void RefreshBuffPage()
    {
		int startPageIndex = pageItems.IndexOf(m_curPageTrans);
		int dif = m_currentPage - startPageIndex;
		for (var i = 0; i < pageItems.Count; ++i) {
			Transform pageItem = pageItems [i];
			RefreshPage (dif, pageItem);
			++dif;
		}

		if (curPage >= pageCount)
        {
            PrePage();
        }    
    }

    public virtual void SetItemCount(int num)
    {
        m_itemsCount = num;
        // Ceiling division: 13 items at 6 per page gives 2 + 1 = 3 pages.
        m_realPageCount = num / pageItemNum;
        m_realPageCount += num % pageItemNum == 0 ? 0 : 1;        
    }

    public override void Reposition()
    {
        base.Reposition();
    }

    public override void OnDrag(Vector2 delta)
    {
        base.OnDrag(delta);

        if (m_curPageTrans != null)
        {
            // The world position of the current container shows which way it has been dragged, and
            // therefore which side needs a recycled container.
            if (m_movementType == DragMovePageType.Horizon)
            {
                AdjustPageItem(m_curPageTrans.position.x < 0);
            }
            else
            {
                AdjustPageItem(m_curPageTrans.position.y > 0);
            }
        }
    }

    public override void PrePage()
    {
        AdjustPageItem(false);
        base.PrePage();
    }

    public override void NextPage()
    {
        AdjustPageItem(true);
        base.NextPage();
    }
    
    public override void SetCurPage(int index)
    {
        base.SetCurPage(index);

        // Lays the containers out from the current page onward at offsets matching the page index.
        // Indexes past the last page end up with all their slots hidden.
        for (var i = 0; i < pageItems.Count; ++i)
        {
            Transform pageItem = pageItems[i];
            int showIndex = m_currentPage + i;
            if (m_movementType == DragMovePageType.Horizon)
            {
                pageItem.localPosition = m_pageOffset * showIndex;
            }
            else
            {
                pageItem.localPosition = m_pageOffset * -showIndex;
            }
            RefreshPage(showIndex, pageItem);
        }
    }

    /// <summary>
    /// Moves m_curPageTrans one step along pageItems. This relies on SortPage having kept the list
    /// in page order.
    /// </summary>
    protected override void PageChange(bool bNext)
    {
        if (m_curPageTrans != null)
        {
            int nextIndex = pageItems.IndexOf(m_curPageTrans);
            if (nextIndex != -1)
            {
                nextIndex += bNext ? 1 : -1;
                if (nextIndex < 0 || nextIndex >= pageItems.Count)
                {
                    m_curPageTrans = null;
                }
                else
                {
                    m_curPageTrans = pageItems[nextIndex];
                }
            }
        }
        
        base.PageChange(bNext);
    }

    /// <summary>
    /// Acts only when the current container sits at the end of the list in the direction of travel.
    /// Example with 3 containers: the current one is at index 2 and the move is forward, so
    /// container 0 is placed one step past it. After the sort it is last and the current container
    /// is at index 1, then it is filled with the next page.
    /// </summary>
    protected virtual void AdjustPageItem(bool bNext)
    {
        if ((!bNext && isFirstPage) || (bNext && isEndPage))
        {
            return;
        }

        int startPageIndex = pageItems.IndexOf(m_curPageTrans);
        Transform pageItem = null;
        int index = 0;
        var step = m_movementType == DragMovePageType.Horizon ? m_pageOffset : -m_pageOffset;
        if ((!bNext) && startPageIndex == 0)
        {
            pageItem = pageItems[pageItems.Count - 1];
            pageItem.localPosition = m_curPageTrans.localPosition - step;
            index = m_currentPage - 1;
        }
        else if (bNext && startPageIndex == pageItems.Count - 1)
        {
            pageItem = pageItems[0];
            pageItem.localPosition = m_curPageTrans.localPosition + step;
            index = m_currentPage + 1;
        }
        else
        {   
            return;
        }

        SortPage();
        
        RefreshPage(index, pageItem);
    }

    protected virtual int GetRealShowPage()
    {
        return GetRealPage(0);
    }

    /// <summary>
    /// Slot i shows item pageIndex * pageItemNum + i. With 6 per page, 14 items and page 2, the
    /// range is 12 to 17, clamped to 14, so slots 0 and 1 show items 12 and 13 and the rest are
    /// hidden.
    /// </summary>
    protected virtual void RefreshPage(int pageIndex, Transform pageItem)
    {
        var uiGrid = pageItem.ExComponet<UIGrid>();

        int upLimit = (pageIndex + 1) * pageItemNum;
        int downLimit = upLimit - pageItemNum;
        upLimit = upLimit <= m_itemsCount ? upLimit : m_itemsCount;
        for (var i = 0; i < uiGrid.transform.childCount; ++i)
        {
            Transform item = uiGrid.transform.GetChild(i);
            if (downLimit < upLimit)
            {
                item.ExSetActive(true);
                if (onSetItemValueCallback != null)
                {
                    onSetItemValueCallback(item, downLimit);
                }
            }
            else
            {
                item.ExSetActive(false);
            }

            ++downLimit;
        }

        uiGrid.Reposition();
    }

    /// <summary>
    /// Horizontal sorts by ascending x and vertical by descending y, so list order matches page
    /// order.
    /// </summary>
    protected virtual void SortPage()
    {
        if (m_movementType == DragMovePageType.Horizon)
        {
            pageItems.Sort((Transform a, Transform b) =>
            {
                return a.localPosition.x.CompareTo(b.localPosition.x);
            });
        }
        else
        {
            pageItems.Sort((Transform a, Transform b) =>
            {
                return b.localPosition.y.CompareTo(a.localPosition.y);
            });
        }
    }
}
