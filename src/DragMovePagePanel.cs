/*
 * Pages a content transform through fixed-size pages. While a finger drags, the content follows
 * directly. On release it snaps to a page chosen from its position and the last drag delta, and
 * Update eases it toward m_targetPos. Init must run first: it prepares m_dragMovePage, takes the
 * page size from its UIGrid cell and wires the previous and next buttons. Horizontal paging moves
 * the content toward negative x and vertical paging toward positive y. onPrePageChangeEvent
 * receives the old page before the switch, and onPageChangeEvent receives the new one.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class DragMovePagePanel : MonoBehaviour
{
    /// <summary>
    /// Smallest drag delta along the axis that counts as a flick to the adjacent page instead of
    /// rounding to the nearest page.
    /// </summary>
    public const float OperationDrag = 5f;

    public Action<int> onPrePageChangeEvent;
    public Action<int> onPageChangeEvent;

    public int pageItemNum = 6;
    public int columnLimit = 2;

    [SerializeField]
    protected DragMovePageType m_movementType;
    [SerializeField]
	protected DragMovePage m_dragMovePage;
    [SerializeField]
    protected Transform m_prePageBtn;
    [SerializeField]
    protected Transform m_nextPageBtn;

    protected UIGrid m_dragMovePageGrid;

    /// <summary>
    /// Delta of the latest OnDrag along the movement axis; OnPress reads it on release and then
    /// resets it.
    /// </summary>
    protected float m_dragEndOff;

    protected int m_currentPage = -1;

    public virtual int curPage
    {
        get
        {
            return m_currentPage;
        }
    }

    public virtual int pageCount
    {
        get
        {
            return m_dragMovePage.pageCount;
        }
    }

    public virtual List<Transform> pageItems
    {
        get
        {
            return m_dragMovePage.pageItemList;
        }
    }

    /// <summary>
    /// Position the content eases toward in Update; dragging also writes it to the transform
    /// directly.
    /// </summary>
    protected Vector3 m_targetPos;

    protected Vector3 m_pageOffset;

    public virtual bool isFirstPage
    {
        get
        {
            return m_currentPage == 0;
        }
    }

    public virtual bool isEndPage
    {
        get
        {
            return m_currentPage == pageCount - 1;
        }
    }

    public virtual Transform moveTransform
    {
        get
        {
            return m_dragMovePage.transform;
        }
    }

    public virtual void Init()
    {
        if (m_dragMovePage == null)
        {
            m_dragMovePage = transform.ExComponet<DragMovePage>();
        }

        m_dragMovePage.pageItemNum = pageItemNum;
        m_dragMovePage.columnLimit = columnLimit;

        m_dragMovePage.Init();

        m_dragMovePageGrid = m_dragMovePage.GetComponent<UIGrid>();
        // The grid is laid out only by the explicit Reposition calls in this class, without
        // animation.
        m_dragMovePageGrid.animateSmoothly = false;
        m_dragMovePageGrid.enabled = false;

        // One page step: for example, a cell width of 400 gives (400, 0) when horizontal.
        m_pageOffset = m_movementType == DragMovePageType.Horizon ?
            new Vector3(m_dragMovePageGrid.cellWidth, 0) : new Vector3(0, m_dragMovePageGrid.cellHeight);

        if (m_prePageBtn != null)
        {
            m_prePageBtn.ExAddMisCom<OnNGUIEventHandle>().onClickEvent = (tran) => 
            {
                PrePage();
            };
        }

        if (m_nextPageBtn != null)
        {
            m_nextPageBtn.ExAddMisCom<OnNGUIEventHandle>().onClickEvent = (tran) => {
                NextPage();
            };
        }

        Reposition();
    }

    void Update()
    {
        if (moveTransform.localPosition != m_targetPos)
        {
            // Each frame covers a fraction of the remaining distance, about 13% at 60 fps, so the
            // motion slows as it nears the target.
            moveTransform.localPosition = Vector3.Lerp(moveTransform.localPosition, m_targetPos, Time.deltaTime * 8);
        }
    }

    public virtual void OnDrag(Vector2 delta)
    {
        if (m_movementType == DragMovePageType.Horizon)
        {
            // The target moves together with the transform so that Update does not pull the
            // content back during a drag.
            m_targetPos += new Vector3(delta.x, 0);
            m_dragEndOff = delta.x;

        }
        else
        {
            m_targetPos += new Vector3(0, delta.y);
            m_dragEndOff = delta.y;
        }

        moveTransform.localPosition = m_targetPos;
    }

    public virtual void OnPress(bool isPressed)
    {
        if (!isPressed)
        {
            MovePage(m_dragEndOff);

            m_dragEndOff = 0; 
        }
        else
        {
            // Pressing captures where the easing has left the content, so the drag continues from
            // there.
            m_targetPos = moveTransform.localPosition;
        }
    }

    public virtual void Refresh(int num, ref List<Transform> trans)
    {
        m_dragMovePage.Refresh(num, ref trans);

        // The page count may have changed, so the current page is re-clamped and the buttons are
        // updated.
        RestrictPage();
    }

    public virtual void RestrictPage()
    {
        MovePage(0);
        SetBtnActive();
    }

    public virtual void Reposition()
    {
        m_targetPos = Vector3.zero;
        moveTransform.localPosition = m_targetPos;

		m_dragMovePageGrid.Reposition();
        m_currentPage = 0;
        SetBtnActive();
    }

    protected virtual void MovePage(float move)
    {
        int page = GetRealPage(move);
        if (m_currentPage != page)
        {
            bool bNext = page > m_currentPage;
            if (onPrePageChangeEvent != null)
            {
                onPrePageChangeEvent(m_currentPage);
            }

            m_currentPage = page;

            PageChange(bNext);
        }

        // Page 2 with a 400-wide cell gives a target x of -800; vertical targets use positive y.
        m_targetPos =  m_movementType == DragMovePageType.Horizon ? -m_currentPage * m_pageOffset :
           m_currentPage * m_pageOffset;
    }

    /// <summary>
    /// Turns m_targetPos into a page index. Horizontal example with a cell of 400 and x = -500:
    /// page = -1.25. An offset of -6 gives Ceil - 1 = -2, so page 2. An offset of +6 gives Floor +
    /// 1 = -1, so page 1. Anything between gives Round = -1, so page 1. The result is then clamped
    /// to the range 0 to pageCount - 1.
    /// </summary>
    protected virtual int GetRealPage(float offset = 0)
    {
        float page = 0;
        
        if (m_movementType == DragMovePageType.Horizon)
        {
            page = m_targetPos.x / m_pageOffset.x;
        }
        else
        {
            page = m_targetPos.y / m_pageOffset.y;
        }

        if (offset >= OperationDrag)
        {
            page = Mathf.Floor(page) + 1;
        }
        else if(offset <= -OperationDrag)
        {
            page = Mathf.Ceil(page) - 1;
        }
        else
        {
            page = Mathf.Round(page);
        }

        int realPage = m_movementType == DragMovePageType.Horizon ? (int)-page : (int)page;

        if (realPage < 0)
        {
            realPage = 0;
        }
        else if (realPage >= pageCount)
        {
            realPage = pageCount - 1;
        }

        return realPage;
    }

    protected virtual void PageChange(bool bNext)
    {
        SetBtnActive();

        if (onPageChangeEvent != null)
        {
            onPageChangeEvent(m_currentPage);
        }
    }

    public virtual void PrePage()
    {
        // This acts like a flick in the backward direction: +OperationDrag when horizontal and
        // -OperationDrag when vertical, so GetRealPage steps one page back.
        MovePage(m_movementType == DragMovePageType.Horizon ? OperationDrag : -OperationDrag);
    }

    public virtual void NextPage()
    {
        MovePage(m_movementType == DragMovePageType.Horizon ? -OperationDrag : OperationDrag);
    }

    public virtual void HidePreNextBtn()
    {
        if (m_nextPageBtn != null)
        {
            m_nextPageBtn.ExSetActive(false);
        }

        if (m_prePageBtn != null)
        {
            m_prePageBtn.ExSetActive(false);
        }
    }

    public virtual void SetBtnActive()
    {
        if (m_nextPageBtn != null)
        {
            // With one page or fewer, both buttons stay hidden.
            m_nextPageBtn.ExSetActive(!isEndPage && pageCount > 1);
        }

        if (m_prePageBtn != null)
        {
            m_prePageBtn.ExSetActive(!isFirstPage && pageCount > 1);
        }
    }
    
    /// <summary>
    /// Jumps at once with no easing and no range check, and raises onPageChangeEvent but not
    /// onPrePageChangeEvent.
    /// </summary>
    public virtual void SetCurPage(int index)
    {
        m_currentPage = index;
        SetBtnActive();

        moveTransform.localPosition =  m_movementType == DragMovePageType.Horizon ? 
            new Vector3(-m_pageOffset.x * m_currentPage, 0, 0) : new Vector3(0, m_pageOffset.y * m_currentPage, 0);
        m_targetPos = moveTransform.localPosition;

        if (onPageChangeEvent != null)
        {
            onPageChangeEvent(m_currentPage);
        }
    }
}
