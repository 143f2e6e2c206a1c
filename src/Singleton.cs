/*
 * Lazy singleton for plain classes. The first Instance or GetInstance read builds T with its
 * parameterless constructor and calls Init once, and later reads return that same object.
 */
using XLua;

/// <summary>
/// 单例类
/// 1.类本身负责保存它自己的唯一一个实例
/// 2.gettinstance 方法获取类的唯一实例
/// 
/// 自定义了init
/// </summary>
public class Singleton<T> where T : Singleton<T>, new()
{

    #region 属性
    protected static T m_Instance;
    public static T Instance
    {
        get
        {
            return GetInstance();
        }
        
    }
    public virtual void Init()
    {
    }

    #endregion

    #region 方法

    /// <summary>
    /// 返回该类实例
    /// </summary>
    public static T GetInstance()
    {
        if (m_Instance == null)
        {
            m_Instance = new T();
            m_Instance.Init();
        }
        return m_Instance;
    }
    #endregion
}
