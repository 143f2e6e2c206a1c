/*
 * Treats each child of this transform as a tab page and shows one at a time. Either SetTab
 * overload activates the chosen child, deactivates the rest, and records its index, name and
 * transform for the read-only properties.
 */
using UnityEngine;

public class TabGroup : MonoBehaviour
{
    int m_curIndex = -1;
    string m_curTabName;
    Transform m_curTabTransform;

    /// <summary>
    /// 当前页签数量
    /// </summary>
    public int count
    {
        get
        {
            return transform.childCount;
        }
    }

    /// <summary>
    /// 当前选中的Transform
    /// </summary>
	public Transform curTabTransform
    {
        get
        {
            return m_curTabTransform;
        }
    }

    /// <summary>
    /// 当前选中页签的名称
    /// </summary>
    public string curTabName
    {
        get
        {
            return m_curTabName;
        }
    }

    /// <summary>
    /// 当前选中的Index
    /// </summary>
    public int curIndex
    {
        get
        {
            return m_curIndex;
        }
    }

    /// <summary>
    /// 设置页签通过名称
    /// </summary>
    /// <param name="name"></param>
    public Transform SetTab(string name)
    {
        Transform tf = null;

        // State is cleared before the scan. A name that matches no child therefore leaves index
        // -1, an empty name and a null transform, with every child hidden.
        m_curTabName = string.Empty;
        m_curIndex = -1;
        for (int i = 0, imax = transform.childCount; i < imax; i++)
        {
            var childTF = transform.GetChild(i);
            // Names are not required to be unique. Every matching child is activated, and the last
            // match sets the stored index, name and transform.
            if (childTF.name == name)
            {
                m_curIndex = i;
                m_curTabName = name;
                childTF.gameObject.SetActive(true);
                tf = childTF;
            }
            else
            {
                childTF.gameObject.SetActive(false);
            }
        }

        m_curTabTransform = tf;

        return tf;
    }

    /// <summary>
    /// 设置页签通过下标
    /// </summary>
    /// <param name="index"></param>
    public Transform SetTab(int index)
    {
        Transform tf = null;

        m_curTabName = string.Empty;
        m_curIndex = -1;
        for (int i = 0, imax = transform.childCount; i < imax; i++)
        {
            var childTF = transform.GetChild(i);
            // An index outside 0 to childCount-1 matches nothing, so all children are hidden and
            // the cleared state stays.
            if (index == i)
            {
                m_curIndex = i;
                m_curTabName = childTF.name;
                childTF.gameObject.SetActive(true);
                tf = childTF;
            }
            else
            {
                childTF.gameObject.SetActive(false);
            }
        }

        m_curTabTransform = tf;

        return tf;
    }
}
