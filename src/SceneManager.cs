/*
 * Switches between UI scenes built from prefabs, with one scene shown at a time, and keeps
 * recently used scene objects in a pooled dictionary so that going back to them skips loading. A
 * load request records the previous and new names and broadcasts a start message. It then either
 * reactivates a pooled object at once, or runs a coroutine that loads the prefab while the
 * outgoing scene plays its exit animation. Both paths end in SceneLoadOver, which opens the new
 * scene, clears the loading flag, broadcasts completion and runs the caller's one-shot callback.
 * Requests made while a file load is running are dropped.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SceneManager : GlobalMonoSingleton<SceneManager>
{
    public const string END_WITH = "Scene";
    /// <summary>
    /// The scene name fills the placeholder, so BattleScene resolves to
    /// Prefab/Scene/BattleScene.prefab.
    /// </summary>
    public const string SCENE_PATH = "Prefab/Scene/{0}.prefab";

    private string m_lastSceneName;
    private string m_curSceneName;
    private SceneBase m_curScene;

    private bool m_sceneLoading;
    private System.Action m_onLoadSceneComplete;

    /// <summary>
    /// One table is shared by the start and finish broadcasts, and each load overwrites its values.
    /// </summary>
    private Hashtable m_param;
    private ObjectPoolDic<string, GameObject> m_lruDic;

    public SceneManager()
    {
        // Before any load the previous name is the loading scene, so GetLastSceneType returns
        // LoadingScene rather than None.
        m_lastSceneName = SceneType.LoadingScene.ToString();
        m_curSceneName = string.Empty;
        m_param = new Hashtable();
    }

    protected override void Init()
    {
        base.Init();

        m_lruDic = new ObjectPoolDic<string, GameObject>(5);
        m_lruDic.OnAddPreCallBack = OnAddPreCallBack;
        m_lruDic.OnCanRemoveCallBack = OnCanRemoveCallBack;
        m_lruDic.OnRemoveCallBack = OnRemoveCallBack;
    }

    protected override void UnInit()
    {
        base.UnInit();
        m_lruDic.Clear();
    }

    public void Trim()
    {
        m_lruDic.Trim();
    }

    private void OnAddPreCallBack()
    {

    }

    /// <summary>
    /// Only a missing or inactive scene may be evicted, so the pool keeps a scene that is still
    /// active.
    /// </summary>
    private bool OnCanRemoveCallBack(string sceneName, GameObject scene)
    {
        if (scene == null)
            return true;
        return !scene.gameObject.activeSelf;
    }

    private void OnRemoveCallBack(string sceneName, GameObject scene)
    {
        if (scene == null)
            return;
        // Destroys the object first, then releases the resources registered under the scene name.
        DestroyImmediate(scene);
        ResourcesMgr.Clear(sceneName);
    }

    public void LoadScene(SceneType type, System.Action onLoadCompleteOver = null)
    {
        LoadScene(type.ToString(), onLoadCompleteOver);
    }

    public void LoadScene(string type, System.Action onLoadCompleteOver = null)
    {
        if (m_sceneLoading)
            return;
        m_onLoadSceneComplete = onLoadCompleteOver;
        
        string sceneName = type;
        // Asking for the scene that is already current does nothing, and both names stay
        // unchanged.
        if (m_curSceneName == sceneName) return;

        m_lastSceneName = m_curSceneName;
        m_curSceneName = sceneName;
        Load(m_curSceneName);
    }

    public void LoadLastScene(System.Action loadCompleteOver = null)
    {
        if (m_sceneLoading)
            return;

        m_onLoadSceneComplete = loadCompleteOver;

        // Swaps the current and previous names, so calling this twice in a row returns to the
        // starting scene.
        string oldSceneName = m_lastSceneName;
        m_lastSceneName = m_curSceneName;
        m_curSceneName = oldSceneName;
        Load(m_curSceneName);
    }

    private void Load(string sceneName)
    {
        // Runs after the names are updated, so the start message carries the target scene as
        // cur_scene.
        SceneLoadStart();

        GameObject lruGO = m_lruDic.Get(sceneName);
        // A pooled scene is swapped in synchronously, and the old scene is closed and hidden but
        // stays in the pool for reuse.
        if (lruGO != null)
        {
            m_curScene.Close();
            m_curScene.gameObject.SetActive(false);

            m_curScene = lruGO.GetComponent<SceneBase>();
            m_curScene.gameObject.SetActive(true);

            SceneLoadOver();
        }
        else
        {
            StartCoroutine(LoadFromFile(sceneName));
        }
    }

    private IEnumerator LoadFromFile(string sceneName)
    {
        var path = string.Format(SCENE_PATH, sceneName);
        m_sceneLoading = true;

        // The exit animation and the async prefab load run in parallel, and the swap waits for
        // whichever finishes last.
        bool sceneChangeAnimOver = true;
        if (m_curScene != null)
        {
            sceneChangeAnimOver = false;
            m_curScene.PlaySceneChangeAnimation(false, () =>
            {
                sceneChangeAnimOver = true;
            });
        }

        SceneBase loadingScene = null;
        yield return LoadSceneAsync(path, (scene) =>
        {
            loadingScene = scene;
        });

        while (!sceneChangeAnimOver) yield return null;

        if (m_curScene != null)
        {
            m_curScene.Close();
            m_curScene.gameObject.SetActive(false);
        }
        m_curScene = loadingScene;            
        // Registers the new scene in the pool, so a later request for this name takes the
        // synchronous path.
        m_lruDic.Add(sceneName, m_curScene.gameObject);

        m_curScene.PlaySceneChangeAnimation(true);

        SceneLoadOver();
    }

    private Coroutine LoadSceneAsync(string path, System.Action<SceneBase> sceneLoadComlete)
    {
        return UIRootMgr.LoadAsync(path, m_curSceneName, (go) =>
        {
            var sceneCom = go.GetComponent<SceneBase>();
            // Init runs once for each prefab load, before the widget is anchored to the UI root
            // and before the caller receives the component.
            sceneCom.Init();

            UIWidget widget = go.GetComponent<UIWidget>();
            UIRoot ui_root = UIRootMgr.uiRoot;
            widget.updateAnchors = UIRect.AnchorUpdate.OnStart;
            widget.SetAnchor(ui_root.transform);

            if (sceneLoadComlete != null) sceneLoadComlete(sceneCom);
        });
    }

    private void SceneLoadStart()
    {
        m_param["cur_scene"] = m_curSceneName;
        m_param["last_scene"] = m_lastSceneName;
        MsgManager.BroadCast(MsgDef.SceneChangeStart, m_param);
    }

    private void SceneLoadOver()
    {
        m_curScene.Open();
        m_sceneLoading = false;
        MsgManager.BroadCast(MsgDef.SceneChangeOver, m_param);

        if (m_onLoadSceneComplete != null)
        {
            // The field is cleared before the callback runs, so a callback that starts another
            // load can store its own callback without it being wiped. The loading flag is already
            // false for the same reason.
            System.Action onComplete = m_onLoadSceneComplete;
            m_onLoadSceneComplete = null;
            onComplete();
        }
    }

    public string GetCurSceneName()
    {
        return m_curSceneName;
    }

    public SceneBase GetCurScene()
    {
        return m_curScene;
    }

    public string GetLastSceneName()
    {
        return m_lastSceneName;
    }
    
    public SceneType GetLastSceneType()
    {
        return String2Type(m_lastSceneName);
    }

    /// <summary>
    /// A name that does not parse, such as the empty initial current name, is logged and yields
    /// SceneType.None instead of throwing.
    /// </summary>
    private SceneType String2Type(string name)
    {
        SceneType type = SceneType.None;
        try
        {
            type = (SceneType)Enum.Parse(typeof(SceneType), name);
        }
        catch (System.Exception e)
        {
            UnityEngine.Debug.LogError(e.Message + e.StackTrace);
        }

        return type;
    }

    public T GetCurScene<T>() where T : SceneBase
    {
        return GetCurScene() as T;
    }

    public void RefreshCueScene()
    {
        SceneBase sceneBase = GetCurScene();
        if (sceneBase != null)
        {
            sceneBase.Refresh();
        }
    }
}
