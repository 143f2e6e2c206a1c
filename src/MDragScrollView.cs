/*
 * Pages the first child, an NGUI grid, along one axis in whole-item steps. Init reads the grid's
 * UIGrid settings and must run before any move. SetPlace jumps at once, while MoveTo only sets a
 * target that Update eases toward. Drag events shift the grid directly, and on release OnPress
 * either flips one page or clamps and snaps to the nearest item. m_targetPos, curIndex and endDis
 * are shared by all of these paths.
 */
using UnityEngine;
using XLua;
using System;
using DG.Tweening;

public class MDragScrollView : MonoBehaviour {

    [SerializeField]
    DragMoveType m_dragType;

    [SerializeField]
    private int shownIndex = 2;    //同屏显示的Item个数
    private Vector3 m_targetPos;
    private Transform m_grid;
    private Vector3 m_gridSize;
    private Vector3 m_itemSize;
    private int indexNumber;
    private int curIndex;

    private const float movePageDis = 50f;
    /// <summary>
    /// Holds only the latest drag delta, not a running sum, and OnPress compares it with
    /// movePageDis.
    /// </summary>
    private float endDis;       //拖动距离

    public Action OnPageChange;

    void Awake() {
        m_grid = transform.GetChild(0);
    }

    public void Init() {
        UIGrid grid = m_grid.GetComponent<UIGrid>();
        grid.Reposition();
        int temp = m_grid.childCount;
        // Rounds up the number of lines: 7 children with maxPerLine 3 gives 2 + 1 = 3.
        indexNumber = temp / grid.maxPerLine + (temp % grid.maxPerLine == 0 ? 0 : 1);
        // In a horizontal arrangement one line spans the width and the lines stack down, so the
        // height is cellHeight times the line count; a vertical arrangement swaps the two.
        m_gridSize = grid.arrangement == UIGrid.Arrangement.Horizontal ? new Vector3(grid.cellWidth * grid.maxPerLine, grid.cellHeight * indexNumber, 0) :
            new Vector3(grid.cellWidth * indexNumber, grid.cellHeight * grid.maxPerLine, 0);
        m_itemSize = new Vector3(grid.cellWidth, grid.cellHeight, 0);
    }

    public void ReSetPlace() {
        curIndex = 0;
        m_grid.localPosition = Vector3.zero;
        m_targetPos = Vector3.zero;
    }

    public void SetPlace(int number) {
        // Clamped to [0, indexNumber-1]. The target is set too, so Update does not ease the grid
        // back.
        curIndex = number < 0 ? 0 : number > (indexNumber - 1) ? indexNumber - 1 : number;
        if (m_dragType == DragMoveType.Horizontal) {
            // Later horizontal pages move the grid left (negative x), and later vertical pages
            // move it up (positive y).
            m_grid.localPosition = new Vector3(-m_itemSize.x * curIndex, 0, 0);
            m_targetPos = m_grid.localPosition;
        } else {
            m_grid.localPosition = new Vector3(0, m_itemSize.y * curIndex, 0);
            m_targetPos = m_grid.localPosition;
        }
    }

    public void MoveTo(int index) {
        curIndex = index < 0 ? 0 : index > (indexNumber - 1) ? indexNumber - 1 : index;
        if (m_dragType == DragMoveType.Horizontal) {
            m_targetPos = new Vector3(-m_itemSize.x * curIndex, 0, 0);
            // Keeps the last shownIndex items on screen. For example, grid width 500, item 100 and
            // shownIndex 2 limit x to -300, so index 4 stops at -300 while curIndex stays 4.
            if (m_targetPos.x < -m_gridSize.x + m_itemSize.x * shownIndex) {
                m_targetPos.x = -m_gridSize.x + m_itemSize.x * shownIndex;
            }
        } else {
            m_targetPos = new Vector3(0, m_itemSize.y * curIndex, 0);
            if (m_targetPos.y > m_gridSize.y - m_itemSize.y * shownIndex) {
                m_targetPos.y = m_gridSize.y - m_itemSize.y * shownIndex;
            }
        }
    }

    void Update() {
        if (m_targetPos != m_grid.transform.localPosition) {
            // Each frame closes deltaTime*8 of the remaining gap, about 13% at 60 fps. Unity's
            // approximate Vector3 comparison ends the easing once the grid is close.
            m_grid.transform.localPosition = Vector3.Lerp(m_grid.transform.localPosition, m_targetPos, Time.deltaTime * 8);
        }
    }

    public void OnDrag(Vector2 delta) {
        if (m_dragType == DragMoveType.Horizontal) {
            m_targetPos += new Vector3(delta.x, 0);
            endDis = delta.x;
        } else {
            m_targetPos += new Vector3(0, delta.y);
            endDis = delta.y;
        }
        // While dragging, the grid follows the input directly with no easing.
        m_grid.transform.localPosition = m_targetPos;
    }

    public void OnPress(bool bPress) {
        if (!bPress) {
            // On release, a last delta over 50 flips one page: dragging left (negative x) or up
            // (positive y) advances. MoveTo then clamps the index.
            if (Mathf.Abs(endDis) > movePageDis) {
                if (m_dragType == DragMoveType.Horizontal) {
                    curIndex += endDis < 0 ? 1 : -1;
                } else {
                    curIndex += endDis > 0 ? 1 : -1;
                }
                endDis = 0;
                MoveTo(curIndex);
            } else {
                // Otherwise the target is bounded to the grid first, and focusItem then snaps it
                // to the nearest item.
                Strict();
                focusItem();
            }
        }
    }

    private void Strict() {
        if (m_dragType == DragMoveType.Horizontal) {
            // Keeps the target within [-grid width, 0] horizontally or [0, grid height]
            // vertically.
            if (m_targetPos.x > 0) {
                m_targetPos.x = 0;
                curIndex = 0;
            } else if (m_targetPos.x < -m_gridSize.x) {
                m_targetPos.x = -m_gridSize.x;
                curIndex = indexNumber - 1;
            }
        } else {
            if (m_targetPos.y < 0) {
                m_targetPos.y = 0;
                curIndex = 0;
            } else if (m_targetPos.y > m_gridSize.y) {
                m_targetPos.y = m_gridSize.y;
                curIndex = indexNumber - 1;
            }
        }
    }

    private void focusItem() {
        if (m_dragType == DragMoveType.Horizontal) {
            // Rounds to the nearest item: x -230 with item width 100 gives index 2 and target
            // -200.
            curIndex = (int)Mathf.Round(-m_targetPos.x / m_itemSize.x);
            m_targetPos = new Vector3(-curIndex * m_itemSize.x, 0, 0);
            // Past the last full page, the target is clamped as in MoveTo and the index is set to
            // the last one.
            if (m_targetPos.x < -m_gridSize.x + m_itemSize.x * shownIndex) {
                m_targetPos.x = -m_gridSize.x + m_itemSize.x * shownIndex;
                curIndex = indexNumber - 1;
            }
        } else {
            curIndex = (int)Mathf.Round(m_targetPos.y / m_itemSize.y);
            m_targetPos = new Vector3(0, curIndex * m_itemSize.y, 0);
            if (m_targetPos.y > m_gridSize.y - m_itemSize.y * shownIndex) {
                m_targetPos.y = m_gridSize.y - m_itemSize.y * shownIndex;
                curIndex = indexNumber - 1;
            }
        }
    }
}
