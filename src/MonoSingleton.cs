/*
 * Keeps the most recently awakened T. Awake destroys the previous component, not its GameObject,
 * and stores this one, so Instance stays null until some object of this type has awakened.
 */
using UnityEngine;
using XLua;

public class MonoSingleton<T> : MonoBehaviour where T : MonoBehaviour, new()
{

    #region 属性

    private static T m_instance;
    public static T Instance
    {
        get
        {
            return m_instance;
        }
    }
    #endregion

    #region 方法

    /// <summary>
    /// 有时候，会在长时间后，实例(原代码是在awake里new,发现awake生成较快,问题不大)
    /// </summary>
    protected virtual void Awake()
    {
        if (m_instance != null)
        {
            Destroy(m_instance);
        }
        m_instance = this as T;
    }

    #endregion

}
