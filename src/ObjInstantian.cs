/*
 * Pools clones of a template child under one parent. Init must run first: it takes the given item
 * or the parent's first child as the template, hides it and stores it as list entry 0. Instantiate
 * reuses existing entries, clones more as needed, then hides the template or destroys any surplus.
 * Add always appends a fresh clone.
 */
using UnityEngine;
using System.Collections.Generic;
using XLua;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public partial class ObjInstantian {
    private Transform m_curParent;  // 当前parent
    private List<Transform> m_itemList = new List<Transform>();  //当前实例化的对象集合
    private GameObject m_tempObj;  // the hidden template the items are cloned from

    public ObjInstantian() {

    }
    
    // 当前实例化的对象个数
    public int count
    {
        get { return m_itemList.Count; }
    }

    public void Init(Transform parent, Transform item = null) {
        // An empty parent returns without changing any state. If Init never succeeded, m_tempObj
        // stays null and Instantiate does nothing.
        if (parent.childCount <= 0)
            return;

        // Previously listed clones are dropped from the list without being destroyed.
        m_itemList.Clear();
        if (item == null) {
            m_itemList.Add(parent.GetChild(0));
        } else {
            m_itemList.Add(item);
        }
        m_itemList[0].ExSetActive(false);

        m_curParent = parent;
        m_tempObj = m_itemList[0].gameObject;
    }

    /// <summary>
    /// Destroys every listed object, including the template, so Instantiate returns early until
    /// Init runs again.
    /// </summary>
    public void Clear() {
        // 销毁当前的节点
        for(int i =0;i< m_itemList.Count;i++) {
            if(m_itemList[i] != null) {
                Object.DestroyImmediate(m_itemList[i].gameObject);
            }
        }

        m_itemList.Clear();
    }

    /// <summary>
    /// 通过父对象实例化对象
    /// </summary>
    /// <param name="needNum">需要实例化个数</param>
    public void Instantiate(int needNum, ref List<Transform> needList) {
        if (m_tempObj == null)
            return;

        needList.Clear();
        Transform temp = null;
        // 挂载
        var parent = m_curParent;
        for (int i = 0, length = needNum; i < length; i++) {
            // Entries are reused first, and the template at index 0 becomes the first visible
            // item.
            if (i < m_itemList.Count) {
                temp = m_itemList[i];
            } else {
                temp = Object.Instantiate(m_tempObj).transform;
                m_itemList.Add(temp);
                temp.parent = parent;
                temp.name = m_tempObj.name;
                temp.localScale = m_tempObj.transform.localScale;
                temp.localPosition = m_tempObj.transform.localPosition;
            }
            needList.Add(temp);
            temp.ExSetActive(true);
        }


        // The template is kept hidden for future cloning, while other surplus entries are
        // destroyed. i-- offsets the shift after each removal. For example, 5 entries and needNum
        // 2 leaves a list of 2.
        for (int i = needNum; i < m_itemList.Count; i++) {
            if (m_itemList[i].gameObject == m_tempObj) {
                m_itemList[i].gameObject.transform.ExSetActive(false);
            } else {
                Object.DestroyImmediate(m_itemList[i].gameObject);
                m_itemList.Remove(m_itemList[i]);
                i--;
            }
        }
    }

    /// <summary>
    /// Never reuses hidden entries and needs a prior Init, because it clones m_tempObj under
    /// m_curParent.
    /// </summary>
    public Transform Add() {
        var parent = m_curParent;

        Transform temp = Object.Instantiate(m_tempObj).transform;
        m_itemList.Add(temp);
        temp.parent = parent;
        temp.name = m_tempObj.name;
        temp.localScale = m_tempObj.transform.localScale;
        temp.localPosition = m_tempObj.transform.localPosition;
        temp.ExSetActive(true);

        return temp;
    }

    /// <summary>
    /// 获得第一个子节点的位置
    /// </summary>
    public Vector3 GetFirstChildLocalPosition()
    {
        // Returns the template's world position, not its local one.
        return m_tempObj.transform.position;
    }

}
