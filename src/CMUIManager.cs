/*
 * Loads common UI prefabs by name, instantiates them and tracks each live instance in lists keyed
 * by that name, so instances can be looked up later. Load runs through InitUll, which registers
 * the instance, gives it a teardown callback and then initializes it. That callback, Destory,
 * closes, uninitializes and unregisters the instance, releasing its loaded resource.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class CMUIManager : Singleton<CMUIManager> {
	public const string END_WITH = "UICM";

	public const string CM_UI_PATH = "Prefab/UI/Common/{0}.prefab";

	private Dictionary<string, List<CommonUIBase>> m_uicmDic;

	#region override
	public override void Init() {
		base.Init();
		m_uicmDic = new Dictionary<string, List<CommonUIBase>>();
	}
	#endregion

	public GameObject Load(CommonUIDef def) {
		return Load(def.ToString());
	}

	public GameObject Load(string def) {
		string name = def.ToString();
		// For a def of Foo the path becomes Prefab/UI/Common/Foo.prefab, and the same name is
		// passed as the asset name.
		string path = string.Format(CM_UI_PATH, name);
		GameObject prefab = ResourcesMgr.LoadAsset<GameObject>(path, name);
		if(prefab == null) {
			Debug.LogErrorFormat("[CMUIManager]Load {0} failed !!!", def);
			return null;
		}
		GameObject ui = GameObject.Instantiate(prefab);
		// Instantiate appends (Clone) to the name, so the prefab name is restored.
		ui.name = prefab.name;
		InitUll(ui, def);
		return ui;
	}

	protected virtual void InitUll(GameObject go, string def) {
		CommonUIBase ui = go.GetComponent<CommonUIBase>();
		Add(def, ui);
		ui.SetCMUIType(def);
		ui.SetDestoryEvent(Destory);
		ui.Init();
	}

	public void Add(string def, CommonUIBase ui) {
		if(ui == null) {
			return;
		}
		if(!m_uicmDic.ContainsKey(def)) {
			m_uicmDic[def] = new List<CommonUIBase>();
		}
		m_uicmDic[def].Add(ui);
	}

	public void Destory(string def, CommonUIBase ui) {
		ui.Close();
		ui.UnInit();
		Remove(def, ui);
	}

	public void Remove(string def, CommonUIBase ui) {
		if(def == CommonUIDef.None.ToString()) {
			return;
		}
		if(m_uicmDic.ContainsKey(def)) {
			List<CommonUIBase> list = m_uicmDic[def];
			if(list.Contains(ui)) {
				list.Remove(ui);
				// Clearing happens only when the instance was found in its list, so an
				// unregistered instance never triggers it.
				ResourcesMgr.Clear(def);
			}
		}
	}

	public CommonUIBase Find(string cmuiName) {
		if(m_uicmDic.ContainsKey(cmuiName)) {
			var list = m_uicmDic[cmuiName];
			for (int i = 0; i < list.Count; i++) {
				var cmui = list[i];
				// Returns the first instance whose own GameObject is active; hidden instances stay
				// registered but are skipped.
				if(cmui.gameObject.activeSelf) {
					return cmui;
				}
			}
		}
		return null;
	}

	public List<CommonUIBase> FindAll(string cmuiName) {
		if(m_uicmDic.ContainsKey(cmuiName)) {
			// Returns the stored list itself, so changes made by the caller alter the registry.
			return m_uicmDic[cmuiName];
		}
		return null;
	}

	public T Find<T>() where T : CommonUIBase {
		// Relies on the class name matching the key used when the UI was loaded.
		string cmuiName = typeof(T).Name;
		return Find(cmuiName) as T;
	}

	// 找到额外的ui
	public T Find<T>(string cmuiName) where T : CommonUIBase {
		if (m_uicmDic.ContainsKey(cmuiName)) {
			return Find(cmuiName) as T;
		}
		return null;
	}

	private CommonUIDef String2Type(string name) {
		CommonUIDef ret = CommonUIDef.None;
		try {
			ret = (CommonUIDef)Enum.Parse(typeof(CommonUIDef), name);
		} catch (Exception e) {
			Debug.LogError(e.Message + e.StackTrace);
		}
		return ret;
	}
}
