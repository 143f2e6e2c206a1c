/*
 * Lazily creates one T component on its own new GameObject the first time Instance or GetInstance
 * is read, keeps that object across scene loads while playing, and runs Init on it once. Awake
 * destroys any later GameObject carrying the component, so only the first one stays reachable
 * through Instance.
 */
using UnityEngine;
using XLua;

public class GlobalMonoSingleton<T> : MonoBehaviour where T : GlobalMonoSingleton<T>, new()
{
    #region 属性

    protected static T m_instance;
    public static T Instance
    {
        get
        {
            return GetInstance();
        }
    }

    #endregion

    #region 方法
    public static T GetInstance()
    {
        if (m_instance == null)
        {
            GameObject gameObject = new GameObject(typeof(T).ToString());
            // DontDestroyOnLoad is only allowed in play mode, so in edit mode the object stays
            // scene-bound.
            if (Application.isPlaying)
                DontDestroyOnLoad(gameObject);
            // AddComponent runs Awake before m_instance is assigned, so Awake sees null and keeps
            // this first object.
            m_instance = gameObject.AddComponent<T>();
            m_instance.Init();
        }
        return m_instance;
    }

    #endregion

    #region UNITy 生命周期
    protected virtual void Awake()
    {
        if (m_instance != null)
        {
            Debug.Log("删除多余Mono单例 : " + gameObject.name);
            Destroy(gameObject);//代表着，我们引用的不是已经创建的单例，而是新建的一个单例
        }
    }

    private void OnDestory()
    {
        UnInit();
    }
    #endregion

    #region 虚函数/抽象函数
    protected virtual void Init()
    {
    }
    protected virtual void UnInit()
    {
    }
    protected virtual void OnApplicationQuit()
    {
    }
    #endregion
}
