/*
 * Manages pop-up UI windows that are loaded from prefabs by window name and cached in an object
 * pool keyed by that name. Every open path, sync or async, first looks in the pool, loads and
 * initialises the prefab only on a miss, and then runs one shared step that assigns panel depths
 * and sends the window an OpenNormal or OpenDirect message. The pool's removal callbacks decide
 * which cached windows may be dropped and destroy their GameObjects. Scene-change messages record
 * the windows open in the scene being left and reopen the ones recorded for the scene being
 * entered. A list of in-flight async loads blocks duplicate loads and makes those windows count as
 * open.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class WindowManager : GlobalMonoSingleton<WindowManager>
{
    public const string END_WITH = "UI";
    public const string WINDOWS_PATH = "Prefab/UI/PopUI/{0}.prefab";
    public const int SortingOrder = 20;
    /// <summary>
    /// Scene name to the window keys that were open when that scene was left; any key listed here
    /// is kept in the pool by OnCanRemoveCallBack.
    /// </summary>
    private Dictionary<string, List<string>> m_sceneOpenUIDic = new Dictionary<string, List<string>>();
    private List<string> m_loadAsyncList = new List<string>(); //正在加载的界面
    /// <summary>
    /// Cache of window instances keyed by window name; removal policy comes from the callbacks
    /// wired in Init.
    /// </summary>
    private ObjectPoolDic<string, PopUIBase> m_lruPopUIDic = new ObjectPoolDic<string, PopUIBase>(10);
    /// <summary>
    /// Keys listed here are never allowed out of the pool by OnCanRemoveCallBack; only the keys are
    /// used.
    /// </summary>
    private Dictionary<string, string> m_lruWhiteList = new Dictionary<string, string>()
    {
        {WindowDef.MaskUI.ToString(),null},
        {WindowDef.MessageBoxUI.ToString(),null},
    };
    /// <summary>
    /// Base for ordinary windows; each GetWinodwDepth call adds 10 before returning, so the first
    /// panel gets 1010.
    /// </summary>
    private int m_windowDepth = 1000; //当前WindowDepth
    /// <summary>
    /// Windows that get a fixed base depth in OpenWindowUsual instead of the running counter, so
    /// they sort above ordinary windows.
    /// </summary>
    private Dictionary<string, int> m_topWindow = new Dictionary<string, int>()  //需要顶置的窗口
    {
        {WindowDef.GuideUI.ToString(),  90000},
        {WindowDef.MaskUI.ToString(),  91000},
        {WindowDef.MessageBoxUI.ToString(),  100000},
    };

    /// <summary>
    /// The pool callbacks are wired here, so they must be set before any window is added.
    /// </summary>
    protected override void Init()
    {
        base.Init();
        m_lruPopUIDic.OnAddPreCallBack = OnAddPreCallBack;
        m_lruPopUIDic.OnCanRemoveCallBack = OnCanRemoveCallBack;
        m_lruPopUIDic.OnRemoveCallBack = OnRemoveCallBack;

        MsgManager.AddListner(MsgDef.SceneChangeStart, SceneChangeStart);
        MsgManager.AddListner(MsgDef.SceneChangeOver, SceneChangeOver);
    }

    protected override void UnInit()
    {
        base.UnInit();
        MsgManager.RemoveListen(MsgDef.SceneChangeStart, SceneChangeStart);
        MsgManager.RemoveListen(MsgDef.SceneChangeOver, SceneChangeOver);
    }
    /// <summary>
    /// 场景切换开始保存追踪界面
    /// </summary>
    /// <param name="param"></param>
    protected void SceneChangeStart(Hashtable param)
    {
        var lastScene = param["last_scene"] as string;
        var maskUI = WindowDef.MaskUI.ToString();

        // Only windows whose GameObject is active are recorded, and MaskUI is skipped.
        m_lruPopUIDic.Foreach((k, v) =>
        {
            var key = k;
            var ui = v;
            if (IsWindowOpen(ui) && key != maskUI)
            {
                if (!m_sceneOpenUIDic.ContainsKey(lastScene))
                {
                    m_sceneOpenUIDic.Add(lastScene, new List<string>());
                }
                var list = m_sceneOpenUIDic[lastScene];
                // Keeps the list free of duplicates when the same scene is left more than once.
                if (!list.Contains(key))
                {
                    list.Add(key);
                }
            }
        });
    }

    /// <summary>
    /// 场景切换结束，继续加载保存界面
    /// </summary>
    /// <param name="param"></param>
    protected void SceneChangeOver(Hashtable param)
    {
        var curScene = param["cur_scene"] as string;
        var lastScene = param["last_scene"] as string;
        // Windows recorded for the scene being left are hidden but their list is kept, so they
        // stay pinned in the pool until that scene is entered again.
        if (m_sceneOpenUIDic.ContainsKey(lastScene))
        {
            var list = m_sceneOpenUIDic[lastScene];
            for (int i = 0; i < list.Count; i++)
            {
                var key = list[i];
                var ui = GetWindow(key);
                if (ui != null)
                {
                    ui.SetActive(false);
                }
            }
        }

        // Windows recorded for the scene being entered are shown again and told to refresh; the
        // list is then cleared, which lets the pool drop them again.
        if (m_sceneOpenUIDic.ContainsKey(curScene))
        {
            var list = m_sceneOpenUIDic[curScene];
            for (int i = 0; i < list.Count; i++)
            {
                var key = list[i];
                var ui = GetWindow(key);
                if (ui != null)
                {
                    ui.SetActive(true);
                    // DontRequireReceiver lets windows without a Refresh method pass without an
                    // error.
                    ui.SendMessage("Refresh", SendMessageOptions.DontRequireReceiver);
                }
            }
            list.Clear();
        }

    }

    private void OnAddPreCallBack()
    {

    }

    /// <summary>
    /// Decides whether the pool may drop an entry: destroyed or missing windows always may;
    /// white-listed keys and keys recorded for any scene never may; otherwise only hidden windows
    /// may.
    /// </summary>
    private bool OnCanRemoveCallBack(string key, PopUIBase value)
    {
        // Unity's overloaded == treats a destroyed object as null, so this also catches windows
        // already destroyed.
        if (value == null || value.gameObject == null)
            return true;

        if (m_lruWhiteList.ContainsKey(key))
        {
            return false;
        }

        foreach (var item in m_sceneOpenUIDic)
        {
            if (item.Value.Contains(key))
            {
                return false;
            }
        }

        return !value.gameObject.activeSelf;
    }

    private void OnRemoveCallBack(string key, PopUIBase value)
    {
        if (value == null || value.gameObject == null)
            return;

        // Removal from the pool also destroys the window's GameObject.
        Destroy(value.gameObject);
    }

    public void ClearAll()
    {
        m_lruPopUIDic.RemoveAll();

        m_sceneOpenUIDic.Clear();
        m_loadAsyncList.Clear();

    }

    /// <summary>
    /// Example: with the counter at 1000, three calls return 1010, 1020 and 1030; the counter only
    /// grows and is never reset in this class.
    /// </summary>
    public int GetWinodwDepth()
    {
        return m_windowDepth += 10;
    }

    #region 获取UI

    /// <summary>
    /// Returns null when the window is not cached or when its GameObject lacks a T component.
    /// </summary>
    public T GetWindow<T>(string windowType) where T : PopUIBase
    {
        var window = GetWindow(windowType);
        if (window == null)
            return null;
        return GetWindow(windowType).GetComponent<T>();
    }

    public T GetWindow<T>(WindowDef windowType) where T : PopUIBase
    {
        return GetWindow<T>(windowType.ToString());
    }

    /// <summary>
    /// Uses the class name of T as the key, so the component's class name must match the window
    /// name it was opened with.
    /// </summary>
    public T GetWindow<T>() where T : PopUIBase
    {
        var type = typeof(T);
        var strType = type.Name;
        var window = GetWindow(strType);
        if (window == null)
            return null;
        return window.GetComponent<T>();
    }

    public PopUIBase GetWindowByName(string winType)
    {
        var window = GetWindow(winType);
        if (window == null)
            return null;
        return window.GetComponent<PopUIBase>();
    }

    public GameObject GetWindow(string windowType)
    {
        if (windowType == WindowDef.None.ToString())
        {
            Debug.LogError("WindowDef is None");
            return null;
        }
        // Reads the pool's backing dictionary directly; a key that is not cached gives null rather
        // than loading the window.
        var dic = m_lruPopUIDic.GetDataBlock();
        if (!dic.ContainsKey(windowType))
        {
            return null;
        }
        return dic[windowType].gameObject;
    }
    #endregion

    #region 界面开关方法

    /// <summary>
    /// 是否至少有一个界面打开
    /// </summary>
    public bool IsLeastOneWindowOpen()
    {
        // A window still loading asynchronously counts as open.
        if (m_loadAsyncList.Count > 0) return true;
        var dic = m_lruPopUIDic.GetDataBlock();
        foreach (var item in dic)
        {
            var ui = item.Value;
            if (IsWindowOpen(ui))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 此界面是否打开
    /// </summary>
    /// <param name="windowType"></param>
    /// <returns></returns>
    public bool IsWindowOpen(WindowDef windowType)
    {
        return IsWindowOpen(windowType.ToString());
    }

    /// <summary>
    /// 此界面是否打开
    /// </summary>
    /// <param name="ui"></param>
    /// <returns></returns>
    private bool IsWindowOpen(PopUIBase ui)
    {
        return IsWindowOpen(ui.gameObject);
    }

    /// <summary>
    /// 此界面是否打开
    /// </summary>
    /// <param name="windowType"></param>
    /// <returns></returns>
    public bool IsWindowOpen(string windowType)
    {
        // Checks in-flight async loads first, because such a window is not in the pool yet.
        if (m_loadAsyncList.Contains(windowType)) return true;
        var obj = GetWindow(windowType);
        return IsWindowOpen(obj);
    }

    /// <summary>
    /// 此界面是否打开
    /// </summary>
    /// <param name="obj"></param>
    /// <returns></returns>
    private bool IsWindowOpen(GameObject obj)
    {
        // Open means present and active by its own flag (activeSelf), regardless of whether its
        // parents are active.
        return obj != null && obj.activeSelf;
    }

    #endregion

    #region 2界面的打开方法

    /// <summary>
    /// 打开界面的方法 (同步的)
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="param"></param>
    /// <returns></returns>
    public virtual T OpenWindow<T>(params object[] param) where T : PopUIBase
    {
        var type = typeof(T);
        // The component's class name must parse as a WindowDef value; otherwise String2Type logs
        // an error and this returns null.
        var windowType = String2Type(type.Name);
        if (windowType == WindowDef.None)
            return null;//什么都不做
        return OpenWindow(windowType, param) as T;
    }

    /// <summary>
    /// 打开界面的方法 (同步的)
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <returns></returns>
    public virtual T OpenWindow<T>(WindowDef windowType, params object[] param) where T : PopUIBase
    {
        return OpenWindow(windowType, param) as T;
    }

    /// <summary>
    /// 打开界面的方法 (同步的)
    /// </summary>
    /// <param name="windowType"></param>
    /// <param name="param"></param>
    /// <returns></returns>
    public virtual PopUIBase OpenWindow(WindowDef windowType, params object[] param)
    {
        // Public overloads without the flag open the window normally (openNormal true).
        return OpenWindow(windowType.ToString(), true, param);
    }

    /// <summary>
    /// 打开界面的方法 (同步的)
    /// </summary>
    /// <param name="windowType"></param>
    /// <param name="openNormal"></param>
    /// <returns></returns>
    public virtual PopUIBase OpenWindowAdv(WindowDef windowType, bool openNormal, params object[] param)
    {
        return OpenWindow(windowType.ToString(), openNormal, param);
    }

    /// <summary>
    /// 打开界面的方法 (同步的)
    /// </summary>
    /// <param name="window"></param>
    /// <param name="param"></param>
    /// <returns></returns>
    public virtual PopUIBase OpenWindow(string window, params object[] param)
    {
        return OpenWindow(window, true, param);
    }

    /// <summary>
    /// 打开界面的方法
    /// </summary>
    /// <param name="windowType">界面类型</param>
    /// <param name="param">Param会通过OpenNormal或OpenDirect方法发送给界面</param>
    /// <returns></returns>
    private PopUIBase OpenWindow(string windowType, bool openNormal, params object[] param)
    {
        try
        {
            if (windowType == WindowDef.None.ToString())
            {
                Debug.LogError("WindowDef is None ??????");
                return null;
            }

            var ui = m_lruPopUIDic.Get(windowType);
            GameObject windowObj = null;
            if (ui == null)
            {
                windowObj = LoadSync(windowType);
                InitLoadWindows(windowType, windowObj);
            }
            else
            {
                windowObj = ui.gameObject;
            }

            var resultUI = OpenWindowUsual(windowType, windowObj, openNormal, param);
            return resultUI;
        }
        catch (Exception e)
        {
            Debug.LogError(e.Message + e.StackTrace);
        }
        return null;
    }

    private GameObject LoadSync(string windowType)
    {
        var curWindow = windowType;
        // The prefab path is built from the window name with WINDOWS_PATH.
        var windowObj = UIRootMgr.Load(GetWindowsPath(curWindow), curWindow);
        if (windowObj == null)
        {
            Debug.LogError(string.Format("[WindowManager]LoadSync can't find window {0} path", curWindow));
            return null;
        }
        windowObj.SetActive(true);

        return windowObj;
    }
    #endregion


    #region 3异步的打开窗口方法
    public virtual void OpenWindowAsync<T>(System.Action<T> onCompleteCallback = null, params object[] param) where T : PopUIBase
    {
        var type = typeof(T);
        var windowType = String2Type(type.Name);
        if (windowType == WindowDef.None)
            return;//什么都不做

        OpenWindowAsync(windowType, (ui) =>
        {
            if (onCompleteCallback != null)
                onCompleteCallback(ui as T);
        }, param);
    }

    public virtual void OpenWindowAsync<T>(WindowDef windowType, System.Action<T> onCompleteCallback = null, params object[] param) where T : PopUIBase
    {
        OpenWindowAsync(windowType, (ui) =>
        {
            if (onCompleteCallback != null)
                onCompleteCallback(ui as T);
        }, param);
    }

    private string GetWindowsPath(string windowType)
    {
        return string.Format(WINDOWS_PATH, windowType);
    }

    public virtual void OpenWindowAsync(WindowDef windowType, System.Action<PopUIBase> onCompleteCallback = null, params object[] param)
    {
        OpenWindowAsync(windowType.ToString(), onCompleteCallback, param);
    }

    /// <summary>
    /// 异步打开非常规形式的界面
    /// </summary>
    /// <param name="windowType"></param>
    /// <returns></returns>
    public virtual void OpenWindowAsync(string windowType, System.Action<PopUIBase> onCompleteCallback = null, params object[] param)
    {
        try
        {
            if (windowType == WindowDef.None.ToString())
            {
                Debug.LogError("WindowDef is None !!!");
                return;
            }

            var ui = m_lruPopUIDic.Get(windowType);
            if (ui == null)
            {
                // Only one load per window name may be in flight; a second request while loading
                // is logged and dropped, and its callback never runs.
                if (m_loadAsyncList.Contains(windowType))
                {
                    UnityEngine.Debug.LogFormat("[OpenWindowAsync] {0} is async loading !!!", windowType);
                    return;
                }
                // The name stays in this list until the load callback below runs, so IsWindowOpen
                // reports the window as open while it loads.
                m_loadAsyncList.Add(windowType);
                StartCoroutine(OpenWindowAsyncIE(windowType, (obj) =>
                {
                    var windowObj = obj;
                    // Same register-then-open order as the sync path; the name is removed from the
                    // in-flight list only after the window is in the pool and opened.
                    var openUI = InitLoadWindows(windowType, windowObj);
                    OpenWindowUsual(windowType, windowObj, true, param);
                    m_loadAsyncList.Remove(windowType);
                    if (onCompleteCallback != null)
                        onCompleteCallback(openUI);
                }));
            }
            else
            {
                var resultUI = OpenWindowUsual(windowType, ui.gameObject, true, param);
                if (onCompleteCallback != null)
                    onCompleteCallback(resultUI);
            }
        }
        catch (Exception e)
        {
            Debug.LogError("[WindowManager]OpenWindowAsync : " + e.Message + e.StackTrace);
        }
    }

    private IEnumerator OpenWindowAsyncIE(string windowType, Action<GameObject> onCompleteCallback)
    {
        var curWindow = windowType;
        GameObject windowObj = null;
        // The GameObject comes back through the callback, so it is captured in a local and checked
        // only after the loading coroutine has finished.
        UnityEngine.Coroutine loadAsync = UIRootMgr.LoadAsync(GetWindowsPath(windowType), curWindow, (go) =>
        {
            windowObj = go;
        });
        yield return loadAsync;
        // On a failed load the outer callback is not invoked, so the caller's completion callback
        // never runs.
        if (windowObj == null)
        {
            Debug.LogErrorFormat("[WindowManager]OpenWindowAsyncIE can't find window {0} path", curWindow);
            yield break;
        }
        windowObj.SetActive(true);
        if (onCompleteCallback != null)
            onCompleteCallback(windowObj);
    }
    #endregion

    /// <summary>
    /// Registers a newly loaded window: tags it with its name, routes its destroy event to
    /// WindowDestroyEvent, adds it to the pool and calls Init. Returns null without registering
    /// when the object is null or has no PopUIBase.
    /// </summary>
    private PopUIBase InitLoadWindows(string windowType, GameObject windowObj)
    {
        if (windowObj == null)
            return null;

        //初始化WindowObj
        var ui = windowObj.GetComponent<PopUIBase>();
        if (ui == null)
        {
            Debug.LogError("window is not have PopUIBase ? type :" + windowType);
            return null;
        }
        ui.SetWindowDef(windowType);
        ui.SetDestoryEvent((t, u) =>
        {
            WindowDestroyEvent(t, u);
        });
        windowObj.SetActive(true);
        var addUI = windowObj.GetComponent<PopUIBase>();
        m_lruPopUIDic.Add(windowType, addUI);

        ui.Init();
        return ui;
    }

    /// <summary>
    /// Expects a non-null window object; callers reach it after a successful load or a pool hit.
    /// </summary>
    private PopUIBase OpenWindowUsual(string windowType, GameObject windowObj, bool openNormal, params object[] param)
    {
        var ui = windowObj.GetComponent<PopUIBase>();
        windowObj.SetActive(true);
        var panelList = windowObj.transform.ExAllComponet<UIPanel>();

        // Sorting by current depth first keeps the panels' relative order when new depths are
        // assigned.
        panelList.Sort((x, y) =>
        {
            return x.depth.CompareTo(y.depth);
        });

        if (m_topWindow.ContainsKey(windowType))
        {
            // Top windows get consecutive depths from a fixed base: MaskUI with three panels gets
            // 91000, 91001 and 91002, and integer division gives each a sortingOrder of 9100.
            int depth = m_topWindow[windowType];
            panelList.ForEach(x =>
            {
                x.depth = depth++;
                x.sortingOrder = x.depth / 10;
            });
        }
        else
        {
            panelList.ForEach(x =>
            {
                // Ordinary panels each take the next counter value, 10 apart, so a later-opened
                // window sorts above earlier ones; for example, depth 1020 gives a sortingOrder of
                // 102.
                x.depth = GetWinodwDepth();
                x.sortingOrder = x.depth / 10;
            });
        }

        if (openNormal)
        {
            // The param array is passed to the window as the single message argument, and a window
            // without the method is silently skipped.
            ui.SendMessage("OpenNormal", param, SendMessageOptions.DontRequireReceiver);
        }
        else
        {
            ui.SendMessage("OpenDirect", param, SendMessageOptions.DontRequireReceiver);
        }
        return ui;
    }

    #region 4界面关闭方法
    public virtual void CloseWindow(WindowDef windowType)
    {
        CloseWindow(windowType.ToString());
    }

    public virtual void CloseWindow(string windowType)
    {
        var ui = GetWindow<PopUIBase>(windowType);
        if (ui == null)
            return;
        // Only active windows are closed; hidden cached windows are left as they are.
        if (IsWindowOpen(ui))
        {
            Debug.Log("Close Window : " + windowType);
            ui.Close();
        }
    }

    public virtual void CloseAllWindow()
    {
        // Clearing scene records first means no window stays pinned by scene tracking once they
        // are closed.
        m_sceneOpenUIDic.Clear();
        var keys = m_lruPopUIDic.GetKeys();
        for (int i = 0; i < keys.Count; i++)
        {
            CloseWindow(keys[i]);
        }
    }
    #endregion


    #region 5界面删除方法
    public virtual void DestoryWindow(WindowDef windowType)
    {
        DestoryWindow(windowType.ToString());
    }

    public virtual void DestoryWindow(string windowType)
    {
        var obj = GetWindow(windowType);
        if (obj == null)
            return;

        Debug.Log("Destory Window" + windowType);
        // Destroying the GameObject is the only action here; pool and resource cleanup happen in
        // WindowDestroyEvent, which is registered as the window's destroy event in
        // InitLoadWindows.
        Destroy(obj);
    }

    /// <summary>
    /// Cleanup when a window reports destruction: removes it from the pool, closes it if still
    /// active, uninitialises it and clears the resources stored under its name.
    /// </summary>
    private void WindowDestroyEvent(string windowType, PopUIBase ui)
    {
        var key = windowType;
        if (m_lruPopUIDic.ContainsKey(key))
        {
            m_lruPopUIDic.Remove(key, true);
        }
        if (IsWindowOpen(ui))
        {
            ui.Close();
        }
        ui.UnInit();
        ResourcesMgr.Clear(key);
    }
    #endregion

    #region 6反射相关

    /// <summary>
    /// 将字符串转换成对应的枚举WindowDef值
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    private WindowDef String2Type(string name)
    {
        WindowDef def = WindowDef.None;
        try
        {
            // Enum.Parse throws for a name that is not a WindowDef member; the catch logs it and
            // None is returned.
            def = (WindowDef)System.Enum.Parse(typeof(WindowDef), name);
        }
        catch (Exception e)
        {
            Debug.LogError(e.Message + e.StackTrace);
        }
        return def;
    }
    #endregion
}
