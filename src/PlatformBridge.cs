/*
 * Owns one persistent GameObject named PlatformBridge that the platform helper components share.
 * Native code delivers messages to it by method name. GetGameObj creates the object on first use
 * and, while playing, keeps it across scene loads. AddMisComponet returns an existing component of
 * a type or adds one, so each type is attached once. The private handlers log errors, set the
 * player's role state and refresh the scene, or capture the screen and send the bytes to a Java
 * helper.
 */
#region using

using UnityEngine;

#endregion

/// <summary>
/// 上层处理
/// </summary>
public partial class PlatformBridge : MonoBehaviour
{
    static GameObject m_gameObject;

    #region public property

    public static GameObject gameObj
    {
        get
        {
            return GetGameObj();
        }
    }

    #endregion

    #region public method

    /// <summary>
    /// 平台通讯初始化
    /// </summary>
    public static void Init()
    {
        PlatformBridge.AddMisComponet<PlatformBridge>();
    }

    /// <summary>
    /// 获取ＧameＯbject
    /// </summary>
    /// <returns></returns>
    public static GameObject GetGameObj()
    {
        // Unity's equality check treats a destroyed object as null, so a destroyed bridge object
        // is created again.
        if (PlatformBridge.m_gameObject == null)
        {
            PlatformBridge.m_gameObject = new GameObject("PlatformBridge");
            
            // DontDestroyOnLoad only works in play mode, so in the editor the object is created
            // without it.
            if(Application.isPlaying)
            	DontDestroyOnLoad(PlatformBridge.m_gameObject);
        }
        return PlatformBridge.m_gameObject;
    }

    public static T AddMisComponet<T>() where T : Component
    {
        T res = gameObj.GetComponent<T>();
        if (res == null)
            res = gameObj.AddComponent<T>();
        return res;
    }
    #endregion

    #region private method

    void PostBug(string msg)
    {
        UnityEngine.Debug.LogError(msg);
    }

    void OnNativeShareSuccess(string result)
    {

    }

    void OnNativeShareCancel(string result)
    {
    }
    
    void ChangeRoleState(string roleStateStr)
    {
        // int.Parse throws on text that is not a number, and the value is cast to RoleStatus
        // without a range check.
        int roleState = int.Parse(roleStateStr);
        Singleton<PlayerData>.Instance.role.roleStatus = (RoleStatus)roleState;
        GlobalMonoSingleton<SceneManager>.Instance.RefreshCueScene();
    }
    
    void CallCaptureScreenByUnity(string data)
    {
        byte[] bytes = GlobalMonoSingleton<CaptrueCamera>.Instance.CaptureScreenByUnity();
        // The using block releases the Java object reference once the bytes have been handed over.
        using (AndroidJavaObject ajo = new AndroidJavaObject("com.pelsalia.androidunitybridge.CallUnityHelper"))
        {
            ajo.CallStatic("callCaptureScreenByUnityRet", bytes);
        }
    }
    #endregion
}
