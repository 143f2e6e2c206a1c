/*
 * Turns UI input callbacks on a widget into named action messages for a MsgMonoBase. Each callback
 * returns early when the component is disabled and plays its configured animation, if it has one.
 * It then tests m_handleType for that event, builds a name from the event type and the transform
 * name, and fills a shared Hashtable. That table holds the bracket parameters read from the name,
 * plus action, transform, operation and root_name, and is passed to ActionExcute. The transform
 * name therefore doubles as parameter storage. The static helpers read and rewrite bracketed
 * values in any string or transform name.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;

// 事件触发器
[ExecuteInEditMode]
public class OnEventHandle : MonoBehaviour
{
    /// <summary>
    /// One table is reused for every event, and keys are set but never removed. A name with fewer
    /// brackets than an earlier one therefore still carries the earlier higher paramN entries.
    /// </summary>
    private Hashtable m_param;
    /// <summary>
    /// Matches one bracketed segment with no ']' inside, such as "[12]" or "[]". Brackets are not
    /// nested.
    /// </summary>
    private static Regex regex = new Regex(@"\[[^\]]*\]");

    // 事件执行消息
    [SerializeField]
    private MsgMonoBase m_msgEvent;

    [HideInInspector]
    [SerializeField]
    private int m_handleType;// 事件类型

    [SerializeField]
    private EventAniamtionType m_onEventAnimation;// 事件动画类型

    [SerializeField]
    private Transform m_animationTarget;// 动画目标

    /// <summary>
    /// Defaults are click handling plus the press animation.
    /// </summary>
    public OnEventHandle()
    {
        m_param = new Hashtable();
        m_handleType = (int)EventHandleType.OnClick;
        m_onEventAnimation = EventAniamtionType.OnPress;
    }


    // 可以被点击啊？
    public bool bCanClick
    {
        get
        {
            return CanEventHandle(EventHandleType.OnClick);
        }
    }

    public bool bCanPress
    {
        get
        {
            return CanEventHandle(EventHandleType.OnPress);
        }
    }

    public bool bCanDrag
    {
        get
        {
            return CanEventHandle(EventHandleType.OnDrag);
        }
    }

    public bool bCanDragOver
    {
        get
        {
            return CanEventHandle(EventHandleType.OnDragOver);
        }
    }

    public bool bCanDragOut
    {
        get
        {
            return CanEventHandle(EventHandleType.OnDragOut);
        }
    }

    public bool bCanDragStart
    {
        get
        {
            return CanEventHandle(EventHandleType.OnDragStart);
        }
    }

    public bool bCanHover
    {
        get
        {
            return CanEventHandle(EventHandleType.OnHover);
        }
    }

    public int handleType
    {
        get
        {
            return m_handleType;
        }
    }

    private void Start()
    {
        if(m_msgEvent == null)
        {
            // When no receiver is assigned in the inspector, it is looked up through
            // ExParentComponet. If none is found, ProxyHandle sends nothing.
            m_msgEvent = transform.ExParentComponet<MsgMonoBase>();
        }
        if(m_animationTarget == null)
        {
            // Animations act on this widget itself unless another target is set.
            m_animationTarget = transform;
        }
    }

    /// <summary>
    /// 获取事件的名称
    /// </summary>
    /// <param name="type">事件类型</param>
    /// <returns></returns>
    public string GetEventName(EventHandleType type)
    {
        string name = type.ToString() + "_" + transform.name;
        // Every bracket group becomes "_p_", so "Btn[3][a]" on click gives "OnClick_Btn_p__p_".
        // Parameter values never change the event name, but their count does.
        name = regex.Replace(name, "_p_");
        return name;
    }

    /// <summary>
    /// 该事件动画是否被触发
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    public bool CanEventAnimation(EventAniamtionType type)
    {
        return (m_onEventAnimation == type);
    }

    /// <summary>
    /// 该事件是否被触发
    /// </summary>
    /// <param name="type">交互类型</param>
    /// <returns></returns>
    public bool CanEventHandle(EventHandleType type)
    {
        // Passes when any bit of the given type is set in the mask.
        return ((m_handleType & (int)type) != 0);
    }

    /// <summary>
    /// 添加事件动画
    /// </summary>
    /// <param name="type"></param>
    public void SetEventAnimation(EventAniamtionType type)
    {
        m_onEventAnimation = type;
    }

    /// <summary>
    /// 添加需要创建的交互事件项
    /// </summary>
    /// <param name="type">交互类型</param>
    public void SetEventType(int type)
    {
        // Replaces the whole mask, unlike AddEventType and RemoveEventType, which change single
        // bits.
        m_handleType = type;
    }

    /// <summary>
    /// 添加需要创建的交互事件项
    /// </summary>
    /// <param name="type">交互类型</param>
    public void AddEventType(EventHandleType type)
    {
        m_handleType |= (int)type;
    }

    /// <summary>
    /// 移除需要创建的交互事件项
    /// </summary>
    /// <param name="type">交互类型</param>
    public void RemoveEventType(EventHandleType type)
    {
        m_handleType &= ~((int)type);
    }
    
    /// <summary>
    /// 先简单处理事件参数
    /// </summary>
    /// <param name="action">名称</param>
    private void ProxyHandle(string action, object operation = null)
    {
        if (!enabled || m_msgEvent == null)
        {
            return;
        }
        // Copies bracket contents from the current transform name as param0, param1 and so on, so
        // values written by SetParam reach the receiver.
        GetParamList(transform.name, ref m_param);
        m_param["action"]       = action;
        m_param["transform"]    = transform;
        m_param["operation"]    = operation;
        // Receivers can tell which root object the event was routed to.
        m_param["root_name"]    = m_msgEvent.name;
        m_msgEvent.ActionExcute(m_param);
    }

    private void GetParamList(string data, ref Hashtable param)
    {
        MatchCollection collection = regex.Matches(data);
        for (int i = 0; i < collection.Count; i++)
        {
            Match m = collection[i];
            string key = "param" + i;
            // Strips the enclosing brackets, so "[abc]" is stored as "abc" and "[]" as an empty
            // string.
            param[key] = m.Value.Substring(1, m.Value.Length - 2);
        }
    }

    /// <summary>
    /// 按键按下动画处理
    /// </summary>
    /// <param name="bPress"></param>
    private void OnPressAnimation(bool bPress)
    {
        if(!CanEventAnimation(EventAniamtionType.OnPress))
        {
            return;
        }
        //按下
        PP.Fun.FunAnimation.FunBtnPress(m_animationTarget, bPress);
    }

    /// <summary>
    /// 按键点击动画处理
    /// </summary>
    private void OnClickAnimation()
    {
        if (!CanEventAnimation(EventAniamtionType.OnClick))
        {
            return;
        }
        PP.Fun.FunAnimation.FunBigBounce(m_animationTarget, 0.25f, 0.9f, 8f);
    }

    private void OnDragAnimation(Vector2 delta)
    {

    }

    private void OnDragOverAnimation()
    {

    }

    private void OnClick()
    {
        if (!enabled)
        {
            return;
        }
        // The bounce runs before the click-enabled check, so it plays even when click events are
        // not forwarded.
        OnClickAnimation();
        if (!bCanClick)
        {
            return;
        }
        string name = GetEventName(EventHandleType.OnClick);
        ProxyHandle(name);
    }

    private void OnPress(bool bPress)
    {
        if (!enabled)
        {
            return;
        }
        // The press animation receives both press and release, and ProxyHandle later passes the
        // same flag as the operation.
        OnPressAnimation(bPress);
        if (!bCanPress)
        {
            return;
        }
        string name = GetEventName(EventHandleType.OnPress);
        ProxyHandle(name, bPress);
    }

    private void OnDrag(Vector2 delta)
    {
        if (!enabled)
        {
            return;
        }
        OnDragAnimation(delta);
        if (!bCanDrag)
        {
            return;
        }
        string name = GetEventName(EventHandleType.OnDrag);
        ProxyHandle(name, delta);
    }

    private void OnDragOver()
    {
        if (!enabled)
        {
            return;
        }
        OnDragOverAnimation();
        if (!bCanDragOver)
        {
            return;
        }
        string name = GetEventName(EventHandleType.OnDragOver);
        ProxyHandle(name);
    }

    private void OnDragStart()
    {
        if (!enabled)
        {
            return;
        }
        // Drag start has no animation step, so a disabled flag leaves it with no effect at all.
        if (!bCanDragStart)
        {
            return;
        }
        string name = GetEventName(EventHandleType.OnDragStart);
        ProxyHandle(name);
    }

    private void OnDragOut(GameObject obj)
    {
        if (!enabled)
        {
            return;
        }

        if (!bCanDragOut)
        {
            return;
        }
        string name = GetEventName(EventHandleType.OnDragOut);
        // The object from the callback travels as the operation entry.
        ProxyHandle(name, obj);
    }

    private void OnHover(bool state)
    {
        if (!enabled)
        {
            return;
        }

        if (!bCanHover)
        {
            return;
        }
        string name = GetEventName(EventHandleType.OnHover);
        ProxyHandle(name, state);
    }
    
    /// <summary>
    /// 拼接action对应的参数
    /// </summary>
    /// <param name="data"></param>
    /// <param name="param"></param>
    /// <returns></returns>
    public static string SetAllParam(string data, params object[] param)
    {
        MatchCollection collection = regex.Matches(data);
        System.Text.StringBuilder builder = new System.Text.StringBuilder();
        int last = 0;
        for (int i = 0; i < collection.Count; i++)
        {
            Match m = collection[i];
            builder.Append(data, last, m.Index - last);
            // Brackets without a matching value become "[]"; values beyond the bracket count are
            // ignored.
            object val = i < param.Length ? param[i] : null;
            builder.Append(WrapParam(val));
            last = m.Index + m.Length;
        }
        // Brackets keep their positions, so "Name[a][b]" with (1,2) becomes "Name[1][2]".
        string surplus = data.Substring(last);
        builder.Append(surplus);
        return builder.ToString();
    }
    
    /// <summary>
    /// 获取一个transform能解析出的处理方法（[其他参数1][其他参数2][其他参数n]我是名字[1][2][3][4][5]）
    /// </summary>
    /// <param name="data"></param>
    /// <param name="list"></param>
    public static void GetParams(string data, ref List<string> list)
    {
        // The caller's list is cleared and reused, so earlier contents are lost.
        if (list == null)
        {
            list = new List<string>();
        }
        else
        {
            list.Clear();
        }

        MatchCollection collection = regex.Matches(data);
        for (int i = 0; i < collection.Count; i++)
        {
            Match m = collection[i];
            list.Add(m.Value.Substring(1, m.Value.Length - 2));
        }
    }
    
    /// <summary>
    /// 设置全部参数
    /// </summary>
    /// <param name="trans"></param>
    /// <param name="param"></param>
    public static void SetAllParam(Transform trans, params object[] param)
    {
        // Renaming the transform is how parameters are stored, and GetEventName and ProxyHandle
        // read them back from the name.
        trans.name = SetAllParam(trans.name, param);
    }
    
    /// <summary>
    /// 设置指定参数
    /// </summary>
    /// <param name="data">原数据</param>
    /// <param name="param">[null][null][null][info_1001002][null]#欢迎你，[pname]![]</param>
    /// <param name="index">参数下标</param>
    /// <param name="param">参数内容</param>
    /// <returns></returns>
    public static string SetParam(string data, int index, object param)
    {
        MatchCollection collection = regex.Matches(data);
        // Past the last bracket, the string is returned unchanged.
        if(index < collection.Count)
        {
            Match m = collection[index];
            // "A[x][y]" with index 1 and value 5 becomes "A[x][5]"; text outside the brackets is
            // kept.
            return data.Substring(0, m.Index) + WrapParam(param) + data.Substring(m.Index + m.Length);
        }
        return data;
    }
    
    /// <summary>
    /// 设置指定参数
    /// </summary>
    /// <param name="trans"></param>
    /// <param name="index"></param>
    /// <param name="param"></param>
    public static void SetParam(Transform trans, int index, object param)
    {
        trans.name = SetParam(trans.name, index, param);
    }

    private static string WrapParam(object val)
    {
        if(val == null)
        {
            return "[]";
        }
        // Null is stored as "[]" and reads back as an empty string. A value whose text contains
        // ']' would break the bracket matching on the next read.
        return "[" + val.ToString() + "]";
    }

}
