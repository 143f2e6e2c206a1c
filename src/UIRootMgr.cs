/*
 * Keeps one lazily created UI root and instantiates loaded UI prefabs under it. Load and LoadAsync
 * get a prefab through ResourcesMgr, then InstGameObject clones it, parents it to the root at zero
 * local position with unit scale, and leaves it inactive. The root is built from a fixed prefab
 * path on the first GetUIRoot call, and Init forces that early.
 */
using System;
using UnityEngine;
using System.Collections.Generic;


public partial class UIRootMgr
{	
	public const string UI_ROOT_PATH = "Prefab/pop_ui_root.prefab";

	static UIRoot m_uiRoot;
	static Dictionary<string, GameObject> m_lruDic;
	public static UIRoot uiRoot
	{
		get {
			return GetUIRoot();
		}
	}


	public static void Init()
	{
		m_lruDic = new Dictionary<string, GameObject>();
		GetUIRoot ();
	}
	
	public static GameObject Load(string path, string tag)
	{
		GameObject prefab = ResourcesMgr.LoadAsset<GameObject>(path, tag);
		if (prefab == null) return null;

		return InstGameObject(prefab);
	}

	public static Coroutine LoadAsync(string path, string tag = null, System.Action<GameObject> onComplete = null)
	{
		var coroutine = ResourcesMgr.LoadAssetAsync<GameObject>(path, tag, delegate(GameObject go)
		{
			GameObject uiGo = null;

			if (go == null)
			{
				// On a null asset only this error is logged; onComplete is never invoked.
				Debug.LogErrorFormat ("[UIRootMgr]LoadAsync {0} is null", path);
			}
			else
			{
				uiGo = InstGameObject(go);

				if (onComplete != null)
					onComplete(uiGo);
			}
		});

		return coroutine;
	}

	static GameObject InstGameObject(GameObject go)
	{
		UIRoot root = GetUIRoot ();

		GameObject gameObject = UnityEngine.Object.Instantiate (go);
		gameObject.name = go.name;

		gameObject.transform.parent = root.transform;
		gameObject.transform.localPosition = Vector3.zero; 
		gameObject.transform.localScale = Vector3.one;

		// Instances start inactive, so callers must activate them to show them.
		gameObject.gameObject.SetActive (false);

		return gameObject;
	}

	public static UIRoot GetUIRoot()
	{
		// Unity's null check is also true for a destroyed root, so a new one is built then.
		if (m_uiRoot == null) {
			GameObject prefab = ResourcesMgr.LoadAsset<GameObject> (UI_ROOT_PATH);
			GameObject uiGO = UnityEngine.Object.Instantiate (prefab);
			uiGO.name = prefab.name;
			m_uiRoot = uiGO.GetComponent<UIRoot>();
		}

		return m_uiRoot;
	}
}
