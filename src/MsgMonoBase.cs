/*
 * Base behaviour for message receivers: Awake builds a TransformContainer over this object's
 * transform, which ParserNeedTrans fills and GetNode reads. Action messages arrive as a Hashtable,
 * and the action name in it is started as a coroutine on this object. Bracketed parameters in
 * strings are parsed through OnEventHandle.GetParams into one list that is reused between calls.
 * Subclasses that override Awake must call base.Awake before using node lookups.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MsgMonoBase : MonoBehaviour
{
    /// <summary>
    /// GetParams returns this same instance, so the next GetParams or GetParamInt call clears and
    /// refills the list a caller is still holding.
    /// </summary>
    private List<string> m_paramList;
    protected TransformContainer m_transContainer;

    /// <summary>
    /// Without this call in a subclass override, m_transContainer stays null and ParserNeedTrans
    /// and GetNode throw.
    /// </summary>
    protected virtual void Awake()
    {
        m_transContainer = new TransformContainer();
        m_transContainer.Init(transform);
    }

    protected virtual void Start()
    {
    }

    protected virtual void OnEnable()
    {
    }

    protected virtual void OnDisable()
    {
    }

    protected virtual void OnDestroy()
    {
    }

    protected virtual void Update()
    {
    }

    protected virtual void FixedUpdate()
    {
    }

    protected virtual void LateUpdate()
    {
    }

    /// <summary>
    /// 解析要取得的Trans
    /// </summary>
    /// <param name="needs"></param>
    protected virtual void ParserNeedTrans(params string[] needs)
    {
        if(needs == null || needs.Length == 0)
        {
            return;
        }
        m_transContainer.Parser(needs);
    }

    /// <summary>
    /// 获取存储的节点
    /// </summary>
    /// <param name="name">节点名称</param>
    /// <returns></returns>
    protected virtual BetterTransform GetNode(string name)
    {
        return m_transContainer[name];
    }

    public virtual void ActionExcute(Hashtable param)
    {
        string action = GetParam<string>(param, "action");
        ActionExcute(action, param);
    }

    public virtual void ActionExcute(string action, Hashtable param)
    {
        // Unity resolves the coroutine by method name, so the action string must match an
        // IEnumerator method on this component.
        StartCoroutine(action, param); 
    }

    public virtual List<string> GetParams(string data)
    {
        OnEventHandle.GetParams(data, ref m_paramList);
        return m_paramList;
    }
    
    /// <summary>
    /// 返回指定索引参数(int)数据
    /// </summary>
    /// <param name="data"></param>
    /// <param name="index"></param>
    /// <returns></returns>
    public virtual int GetParamInt(string data, int index = 0)
    {
        OnEventHandle.GetParams(data, ref m_paramList);
        // For "Btn[3][7]" with index 1 this returns 7; empty "[]" or non-numeric content makes
        // int.Parse throw, as does an index past the bracket count.
        return int.Parse(m_paramList[index]);
    }
    
    protected T GetParam<T>(Hashtable param, object key)
    {
        if (param == null)
        {
            return default(T);
        }
        // A missing key or a null table gives default(T), but a stored value of a different type
        // throws on the direct cast.
        return param.ContainsKey(key) ? (T)param[key] : default(T);
    }
}
