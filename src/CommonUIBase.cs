/// <summary>
/// Gives a UI element a string type tag and an optional destroy callback on top of UIBase. The tag
/// starts as the name of CommonUIDef.None and can be replaced at any time; on destruction the base
/// teardown runs first, then the callback, if one is set, receives the tag and this instance. Start
/// opens the element automatically, and Open also calls ExSetAllActive(true) on its transform.
/// </summary>
public class CommonUIBase : UIBase
{
    protected System.Action<string, CommonUIBase> m_onDestoryEvent;
    protected string m_uicmType;

    public CommonUIBase()
    {
        m_uicmType = CommonUIDef.None.ToString();
    }

    public virtual void SetCMUIType(string type)
    {
        m_uicmType = type;
    }

    public void SetDestoryEvent(System.Action<string, CommonUIBase> onDestory)
    {
        m_onDestoryEvent = onDestory;
    }

    public virtual string GetCMUIType()
    {
        return m_uicmType;
    }

    protected override void Start()
    {
        base.Start();

        Open();
    }

    public override void Init()
    {
        base.Init();
    }

    public override void Open()
    {
        base.Open();
        this.transform.ExSetAllActive(true);
    }

    public override void Refresh()
    {
        base.Refresh();
    }

    public override void Close()
    {
        base.Close();
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

        if (m_onDestoryEvent != null)
            m_onDestoryEvent(m_uicmType, this);
    }
}
