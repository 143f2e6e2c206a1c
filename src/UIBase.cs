/*
 * Base for UI panels: supplies empty virtual lifecycle hooks for subclasses to override and keeps
 * ActiveBackground subscribed to the app's background event only while the component is enabled.
 * It also offers helpers for reading an optional params array.
 */
using UnityEngine;

/// <summary>
/// UI基类
/// </summary>
public class UIBase : MsgMonoBase 
{
    public bool IsSelfActive()
    {
        // True only when this component is enabled and its own GameObject is active; the state of
        // parent objects is not checked.
        return ( enabled && gameObject.activeSelf );
    }

    protected override void Awake()
    {
        base.Awake();
    }
    protected override void OnDestroy()
    {
        base.OnDestroy();
    }
    protected override void OnEnable()
    {
        base.OnEnable();

        // Paired with the removal in OnDisable, so disabled or destroyed panels stop receiving
        // background notifications.
        AppDetech.OnActiveBackground += ActiveBackground;
    }
    protected override void OnDisable()
    {
        base.OnDisable();

        AppDetech.OnActiveBackground -= ActiveBackground;
    }

    //第一次打开时调用的初始化
    [XLua.LuaCallCSharp]
    [XLua.DoNotGen]
    public virtual void Init() { }

    //反复打开时调用的函数
    [XLua.LuaCallCSharp]
    [XLua.DoNotGen]
    public virtual void Open() { }
	[XLua.DoNotGen]
    public virtual void Open( params object[] param ) { }

    [XLua.DoNotGen]
    public virtual void ActiveBackground( bool active ) { }

    [XLua.DoNotGen]
    public virtual void Refresh() { }

    //关闭调用
    [XLua.LuaCallCSharp]
    [XLua.DoNotGen]
    public virtual void Close() { }
	[XLua.LuaCallCSharp]
    [XLua.DoNotGen]
	public virtual void UnInit() { }

    [XLua.DoNotGen]
    protected T GetParam<T>( int index, params object[] param )
    {
        // A null array or an index past the end yields default(T), so GetParam<int>(2, a, b)
        // returns 0; a negative index or an element of another type throws.
        if( param == null
            || index >= param.Length )
            return default(T);
        return (T)param[index];
    }

    protected bool IsParamValid( params object [] param )
    {
        return ( param != null && param.Length > 0 );
    }
}
