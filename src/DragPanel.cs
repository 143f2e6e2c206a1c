/*
 * Pages a three-box carousel, held by child 0 (a UIGrid), along the axis set by m_dragType. OnDrag
 * moves the grid directly with the pointer. On release, OnPress calls ItemSwitch, which rounds the
 * drag to a page and sets m_targetPos, and Update eases the grid toward that target. Without a
 * default page the grid steps at most one box, then RefreshPage snaps it back so the middle box is
 * centred and hides the end boxes at the page limits. With a default page, m_targetPos is the
 * absolute position of curPage.
 */
using UnityEngine;
using System;

/// <summary>
/// 用于网格拖动式的动画.使用前需要在子物体设置一个带有UIGrid组件的物体，该物体代表拖动方向，根据1,2,3页位置，盒子移动,可用于滑动加载的需求.
/// </summary>
public class DragPanel : MonoBehaviour
{

    #region [外部访问变量及方法]
    /// <summary>
    /// 移动完成回调
    /// </summary>
    public Action onFinishPage;

    /// <summary>
    /// 是否有默认页
    /// </summary>
    public bool hasDefaultPage = false;

    /// <summary>
    /// 当前的页数
    /// </summary>
    public int curPage = 1;

    /// <summary>
    /// 起始页
    /// </summary>
    public int startPage = 0;

    /// <summary>
    /// 结束页
    /// </summary>
    public int endPage = 0;

    /// <summary>
    /// 设置某一页
    /// </summary>
    /// <param name="index">Index.</param>
    public void setCurPage(int index)
    {
        // Not clamped to startPage..endPage here; RefreshPage uses this value to hide the end
        // boxes and recentres the grid at once.
        curPage = index;

        RefreshPage();
    }
    #endregion

    #region [内部变量,方法]
    /// <summary>
    /// Picks both the offset axis and which delta component OnDrag adds; the horizontal and
    /// vertical paths use opposite signs in ItemSwitch.
    /// </summary>
    [SerializeField]
    private DragMoveType m_dragType;

    //网格
    protected UIGrid m_grid;

    //偏移量，代表一页盒子的宽或高
    protected Vector3 m_offset;

    //目标位置
    protected Vector3 m_targetPos;

    //记录当前是否切换了页
    private bool pageChange = false;

    /// <summary>
    /// Child 0 must exist and carry a UIGrid; one page step is one cell, e.g. cellWidth 100 gives
    /// m_offset (100, 0).
    /// </summary>
    void Awake()
    {
        //grid the transform child(0)
        m_grid = transform.GetChild(0).GetComponent<UIGrid>();

        //根据移动方向给偏移向量赋值
        m_offset = m_dragType == DragMoveType.horizontal ? new Vector3(m_grid.cellWidth, 0) : new Vector3(0, m_grid.cellHeight);
    }


    void Init()
    {
        //grid the transform child(0)
        m_grid = transform.GetChild(0).GetComponent<UIGrid>();

        //根据移动方向给偏移向量赋值
        m_offset = m_dragType == DragMoveType.horizontal ? new Vector3(m_grid.cellWidth, 0) : new Vector3(0, m_grid.cellHeight);
    }

    /// <summary>
    /// Unity's Vector3 inequality uses a small tolerance, so once the eased position is close
    /// enough this block stops running until the next drag or switch.
    /// </summary>
    void Update()
    {
        //如果目标位置和该物体当前位置不一致，则移动到目标位置的过程
        if (m_targetPos != m_grid.transform.localPosition)
        {
            //插值
            m_grid.transform.localPosition = Vector3.Lerp(m_grid.transform.localPosition, m_targetPos, Time.deltaTime * 8);

            // Lerp by deltaTime*8 closes a share of the remaining gap each frame and never lands
            // exactly, so within 10 units the move counts as arrived.
            Vector3 distance = m_targetPos - m_grid.transform.localPosition;

            //如果位置接近目标位置
            if (distance.magnitude < 10)
            {
                //如果没有默认页，则是盒子第1页, 2页 ,3页的规则
                if (!hasDefaultPage)
                {
                    //刷新页
                    RefreshPage();

                    // Re-asserts the resting state: the grid sits at -m_offset so box 1 is at the
                    // origin, and the target matches it so Update goes idle.
                    m_grid.transform.localPosition = Vector3.zero - m_offset;
                    m_targetPos = Vector3.zero - m_offset;

                    // pageChange is cleared after firing, so the callback runs once per completed
                    // switch and not on settles that kept the same page.
                    if (onFinishPage != null && pageChange)
                    {
                        onFinishPage();

                        pageChange = false;
                    }
                }
                else
                {
                    //有默认页
                    distance = m_targetPos - m_grid.transform.localPosition;

                    if (distance.magnitude < 10)
                    {
                        if (onFinishPage != null && pageChange)
                        {
                            onFinishPage();

                            pageChange = false;
                        }
                    }
                }

            }

        }
    }

    /// <summary>
    /// 设置目标位置
    /// </summary>
    public void OnDrag(Vector2 delta)
    {
        //水平方向
        if (m_dragType == DragMoveType.horizontal)
        {
            m_targetPos = m_targetPos + new Vector3(delta.x, 0);

        }
        else
        {
            //垂直方向
            m_targetPos = m_targetPos + new Vector3(0, delta.y);

        }

        // Follows the pointer with no easing; setting target and position together keeps Update
        // idle during the drag.
        m_grid.transform.localPosition = m_targetPos;
    }

    /// <summary>
    /// 松开时设置目标位置
    /// </summary>
    public void OnPress(bool bPress)
    {
        //松开
        if (!bPress)
        {
            // Only release triggers a page decision; pressing down does nothing.
            ItemSwitch();
        }
    }

    /// <summary>
    /// 根据偏移位置/偏移位置，得到目标页的目标位置
    /// </summary>
    public void ItemSwitch()
    {
        float page = 0;

        if (m_dragType == DragMoveType.horizontal)
        {
            // Without a default page the grid rests at -m_offset, so adding 1 makes the resting
            // position read as page 0.
            page = m_targetPos.x / m_offset.x + (hasDefaultPage ? 0 : 1);
        }
        else
        {
            page = m_targetPos.y / m_offset.y + (hasDefaultPage ? 0 : 1);
        }

        //四舍五入
        page = Mathf.Round(page);

        // Dragging left makes x negative, so the horizontal sign is flipped. With offset 100,
        // target x -160 gives -0.6, rounded -1, index 1 (next page). Target x -40 gives 0.6, index
        // -1 (previous). Target x -130 gives -0.3, rounded 0, so the page stays.
        int index = (int)(m_dragType == DragMoveType.horizontal ? -page : page);

        //不是默认设置下的设置页数
        if (!hasDefaultPage)
        {
            //下一页
            if (index > 0)
            {
                // A drag longer than one box still moves only one page, since only boxes 0 to 2
                // are laid out.
                index = 1;
            }
            //上一页
            if (index < 0)
            {
                index = -1;
            }

            // AddIndex updates curPage and zeroes index when the step would pass startPage or
            // endPage, so a blocked swipe springs back.
            AddIndex(ref index);

            if (index != 0)
            {
                pageChange = true;
            }

            // With index 1 and offset 100 this gives -200 horizontally, sliding box 2 to the
            // origin. Index -1 gives 0 (box 0), and index 0 returns to -100.
            m_targetPos = -m_offset + ((m_dragType == DragMoveType.horizontal ? -index * m_offset : index * m_offset));

        }
        else
        {
            // Here the rounded value is the absolute page, clamped by Strict. For example, target
            // x -230 with offset 100 gives page 2 and a target of -200.
            curPage = index;

            Strict();

            m_targetPos = (m_dragType == DragMoveType.horizontal ? -curPage * m_offset : curPage * m_offset);
        }
    }

    /// <summary>
    /// 设置最小页
    /// </summary>
    public void SetMinPage(int count)
    {
        startPage = count;

    }

    /// <summary>
    /// 设置最大页
    /// </summary>
    public void SetMaxPage(int count)
    {
        endPage = count;
    }

    /// <summary>
    /// 在最大页和最小页滑动的控制
    /// </summary>
    public void AddIndex(ref int count)
    {
        // count is ref so the caller learns whether the step was taken. For example, curPage 5,
        // endPage 5 and count 1 gives 6, clamped back to 5, with count set to 0.
        curPage += count;

        //限定在最小页和最大页之间
        if (curPage < startPage)
        {
            curPage = startPage;

            count = 0;
        }
        else if (curPage > endPage)
        {
            curPage = endPage;

            count = 0;
        }
    }

    /// <summary>
    /// 限定在最大页和最小页滑动的控制
    /// </summary>
    public void Strict()
    {
        // Same clamp as AddIndex but without reporting whether anything changed.
        if (curPage < startPage)
        {
            curPage = startPage;
        }
        else if (curPage > endPage)
        {
            curPage = endPage;

        }
    }

    /// <summary>
    /// 刷新页面显示
    /// </summary>
    public void RefreshPage()
    {
        // Needs at least three children under child 0, since boxes 0, 1 and 2 are placed below.
        Transform grid = transform.GetChild(0);

        //显示全部盒子
        for (int i = 0; i < grid.childCount; i++)
        {
            // Every box is shown first, so a box hidden at an earlier limit returns once the page
            // moves away from it.
            grid.GetChild(i).gameObject.SetActive(true);
        }

        if (!hasDefaultPage)
        {
            // At or before startPage there is no previous page, so the box before the centre is
            // hidden; the last child is hidden at or past endPage.
            if (curPage <= startPage)
            {
                grid.GetChild(0).gameObject.SetActive(false);
            }

            if (curPage >= endPage)
            {
                grid.GetChild(grid.childCount - 1).gameObject.SetActive(false);
            }
        }

        //显示1页
        grid.GetChild(0).localPosition = Vector3.zero;

        //显示2页
        grid.GetChild(1).localPosition = Vector3.zero + m_offset;

        //显示3页
        grid.GetChild(2).localPosition = Vector3.zero + m_offset * 2;

        //偏移网格
        grid.localPosition = Vector3.zero - m_offset;

        // Boxes sit at 0, offset and 2*offset; shifting the grid by -offset centres box 1, and the
        // matching target keeps Update still.
        m_targetPos = Vector3.zero - m_offset;
    }
    #endregion
}
