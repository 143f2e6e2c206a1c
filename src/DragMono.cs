using System;
using UnityEngine;
using XLua;

#if Hotfix_Safe
[Hotfix]
#endif
public class DragMono : MonoBehaviour
{
    public System.Action<Vector2> onMoveDelta;

    public System.Action<bool> onPress;

    public System.Action onDragEvent;

    public UIWidget widght;

    [SerializeField]
    private DragType m_dragType = DragType.Horizon;

    private Vector2 m_dragOffset = Vector2.zero;

    private Vector3 m_targetPos;

    private bool m_canDrag = true;

    private Vector2 m_dragDelte;

    private bool m_isSteady = false;

    private float m_defaultSpeed = 500;

    private float m_speed = 500;

    private bool m_isReach = true;

    #region Properties

    public Vector3 target
    {
        get
        {
            return m_targetPos;
        }
        set
        {
            m_targetPos = value;
        }
    }

    public Vector2 dragOffset
    {
        get
        {
            return GetDragOffset();
        }
    }

    #endregion Properties

    #region MonoBehaviour

    void Awake()
    {
        m_dragOffset = Vector2.zero;
        this.transform.localPosition = m_targetPos;
    }

    void Start()
    {
    }

    #endregion MonoBehaviour

    #region Methods

    private Vector2 GetDragOffset()
    {
        if (m_dragOffset == Vector2.zero)
        {
            var showSize = AppSettingModel.NGUIRealSize;
            float xoffset = showSize.x;
            float tempxVal = widght.width * this.transform.localScale.x - xoffset;
            xoffset = tempxVal / 2;
            xoffset = xoffset < 0 ? 0 : xoffset;
            float yoffset = showSize.y;
            float tempyVal = widght.height * this.transform.localScale.y - yoffset;
            yoffset = tempyVal / 2;
            yoffset = yoffset < 0 ? 0 : yoffset;
            m_dragOffset = new Vector2(xoffset, yoffset);
        }
        return m_dragOffset;
    }

    public void OnPress(bool bPress)
    {
        if (!m_canDrag)
        {
            return;
        }

        if (bPress)
        {
            m_targetPos = this.transform.localPosition;
        }
        if (!bPress)
        {
            this.Move(m_dragDelte * 10);
            m_dragDelte = Vector2.zero;
        }

        if (onPress != null)
        {
            onPress(bPress);
        }
    }

    public void OnDrag(Vector2 delta)
    {
        if (!m_canDrag)
        {
            return;
        }

        delta = new Vector2(delta.x * this.transform.localScale.x, delta.y * this.transform.localScale.y);
        m_dragDelte = delta;
        this.Move(delta);

        this.transform.localPosition = m_targetPos;

        if (onDragEvent != null)
        {
            onDragEvent();
        }
    }

    void Update()
    {
        if (this.transform.localPosition != m_targetPos)
        {
            var orgPos = this.transform.localPosition;

            if (m_isSteady)
            {
                var temp1Pos = this.transform.localPosition;
                this.transform.localPosition += (m_targetPos - this.transform.localPosition).normalized * Time.deltaTime * m_speed;
                if (m_dragType == DragType.Horizon)
                {
                    var diraction = temp1Pos.x - m_targetPos.x;

                    if ((this.transform.localPosition - m_targetPos).magnitude < 10 || diraction * (this.transform.localPosition.x - m_targetPos.x) < 0)
                    {
                        this.transform.localPosition = m_targetPos;
                        m_targetPos = this.transform.localPosition;
                        m_isSteady = false;
                        m_speed = m_defaultSpeed;
                    }
                }
                else if (m_dragType == DragType.Vertical)
                {
                    var diraction = temp1Pos.y - m_targetPos.y;
                    if ((this.transform.localPosition - m_targetPos).magnitude < 10 || diraction * (this.transform.localPosition.y - m_targetPos.y) < 0)
                    {
                        this.transform.localPosition = m_targetPos;
                        m_targetPos = this.transform.localPosition;
                        m_isSteady = false;
                        m_speed = m_defaultSpeed;
                    }
                }
            }
            else
            {
                this.transform.localPosition = Vector3.Lerp(this.transform.localPosition, m_targetPos, Time.deltaTime * 10);
            }

            if (onMoveDelta != null)
            {
                var delta = this.transform.localPosition - orgPos;
                onMoveDelta((Vector2)delta / new Vector2(this.transform.localScale.x, this.transform.localScale.y));
            }
        }
    }

    public void StopMove()
    {
        m_targetPos = this.transform.localPosition;
        Restrict();
    }

    public bool IsReach()
    {
        var temp = this.transform.localPosition - m_targetPos;
        if ((temp.magnitude < 10))
        {
            m_isReach = true;
        }
        else
        {
            m_isReach = false;
        }
        return m_isReach;
    }

    public void ToLeft()
    {
        m_targetPos = new Vector3(dragOffset.x, m_targetPos.y, 0);
    }

    public void ToLeftImi()
    {
        m_targetPos = new Vector3(dragOffset.x, m_targetPos.y, 0);
        this.transform.localPosition = m_targetPos;
    }

    public void ToCenter()
    {
        m_targetPos = new Vector3(0, m_targetPos.y, 0);
    }

    public void ToRight()
    {
        m_targetPos = new Vector3(-dragOffset.x, m_targetPos.y, 0);
    }

    public void Steady()
    {
        m_isSteady = true;
    }

    public void RightToLeftSteady()
    {
        Steady();
        this.transform.localPosition = new Vector3(-dragOffset.x, m_targetPos.y, m_targetPos.z);
        m_targetPos = new Vector3(dragOffset.x, m_targetPos.y, m_targetPos.z);
    }

    public void ToRightSteady()
    {
        Steady();
        m_targetPos = new Vector3(-dragOffset.x, m_targetPos.y, m_targetPos.z);

    }

    public void MoveToSteady(Vector3 pos)
    {
        Steady();
        m_targetPos = new Vector3(pos.x * this.transform.localScale.x, pos.y * this.transform.localScale.y, 0);
        Restrict();
    }

    public void ToTop()
    {
        m_targetPos = new Vector3(m_targetPos.x, dragOffset.y, 0);
    }

    public void ToBottom()
    {
        m_targetPos = new Vector3(m_targetPos.x, -dragOffset.y, 0);
    }

    public void MoveTo(Vector3 target)
    {
        m_targetPos = new Vector3(target.x * this.transform.localScale.x, target.y * this.transform.localScale.y, 0);
        Restrict();
    }

    public void MoveToIm(Vector3 traget)
    {
        MoveTo(traget);
        this.transform.localPosition = m_targetPos;
    }

    public void MoveTo(Vector3 target, float timescale)
    {
        Steady();
        m_targetPos = new Vector3(target.x * this.transform.localScale.x, target.y * this.transform.localScale.y, 0);
        m_speed = (m_targetPos - this.transform.localPosition).magnitude / (timescale);
        Restrict();
    }

    public void SetCanDrag(bool canDrag)
    {
        m_canDrag = canDrag;
    }

    private void Move(Vector3 move)
    {
        if (m_dragType == DragType.Both)
        {
        }
        else if (m_dragType == DragType.Horizon)
        {
            move.y = 0;
        }
        else if (m_dragType == DragType.Vertical)
        {
            move.x = 0;
        }
        var temp = new Vector3(move.x * this.transform.localScale.x, move.y * this.transform.localScale.y, 0);
        m_targetPos += temp;
        Restrict();
    }

    private void Restrict()
    {
        float x = Mathf.Clamp(m_targetPos.x, -dragOffset.x, dragOffset.x);
        float y = Mathf.Clamp(m_targetPos.y, -dragOffset.y, dragOffset.y);
        m_targetPos = new Vector3(x, y, m_targetPos.z);
    }

    #endregion Methods
}
