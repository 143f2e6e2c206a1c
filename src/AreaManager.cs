/*
 * Keeps a registry of AreaObj instances grouped by their areaType, so callers can fetch the areas
 * for the types selected by a flag value, or every registered area at once. Init must run before
 * Add or any lookup, since Init creates the dictionary.
 */
using System.Collections.Generic;
using UnityEngine;

public class AreaManager : Singleton<AreaManager> {
	protected Dictionary<SpriteAreaType, List<AreaObj>> m_spDic;

	#region override
	public override void Init() {
		base.Init();
		m_spDic = new Dictionary<SpriteAreaType, List<AreaObj>>();
	}
	#endregion

	public void Add(AreaObj area) {
		if(!m_spDic.ContainsKey(area.areaType)) {
			m_spDic.Add(area.areaType, new List<AreaObj>());
		}
		List<AreaObj> list = m_spDic[area.areaType];
		// Adding the same area twice stores it twice. Remove takes out one copy and leaves an
		// emptied list in the dictionary.
		list.Add(area);
	}

	public void Remove(AreaObj area) {
		if(!m_spDic.ContainsKey(area.areaType)) {
			return;
		}
		List<AreaObj> list = m_spDic[area.areaType];
		list.Remove(area);
	}

	public List<AreaObj> GetAreas(int flags) {
		List<AreaObj> ret = new List<AreaObj>();
		// Results follow the order of the types returned for the flags, so a type listed twice
		// contributes its areas twice.
		SpriteAreaType[] typeList = AreaHelper.Flags2Enums(flags);
		foreach (var type in typeList) {
			if(m_spDic.ContainsKey(type)) {
				List<AreaObj> list = m_spDic[type];
				ret.AddRange(list);
			}
		}
		return ret;
	}

	public List<AreaObj> GetAllAreas() {
		List<AreaObj> ret = new List<AreaObj>();
		foreach (var pair in m_spDic) {
			ret.AddRange(pair.Value);
		}
		return ret;
	}

	public void HighLightArea(int flags) {
		List<AreaObj> areaList = GetAreas(flags);
		for (int i = 0; i < areaList.Count; i++) {
			AreaObj area = areaList[i];
		}
	}

	public void NormalShowAreas() {
		List<AreaObj> areaList = GetAllAreas();
		for (int i = 0; i < areaList.Count; i++) {
			AreaObj area = areaList[i];
		}
	}
}
