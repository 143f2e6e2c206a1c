/*
 * Treats each child as a tab holding "press" and "normal" children. SetTab, called with a name or
 * an index, shows "press" on the matching tab and "normal" on every other tab, and records the
 * match in curIndex and curTransform.
 */
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.SocialPlatforms;
using XLua;

public class TabBtnGroup : MonoBehaviour {
    const string PRESS_BTN = "press";
    const string NORMAL_BTN = "normal";

    int m_curIndex = -1;
    public int curIndex
    {
        get { return m_curIndex; }
    }

    Transform m_curTrans;
    public Transform curTransform
    {
        get { return m_curTrans; }
    }

    public void SetTab(string name) {
        // The state is reset first, so with no match every tab shows "normal", curIndex is -1 and
        // curTransform is null.
        m_curIndex = -1;
        m_curTrans = null;
        for (int i = 0, length = transform.childCount; i < length; i++) {
            var child = transform.GetChild(i);
            // If several children share the name, all of them show "press", and the last one is
            // recorded.
            if (child.name == name) {
                m_curIndex = i;
                m_curTrans = child;
                child.ExChild(PRESS_BTN).ExSetActive(true);
                child.ExChild(NORMAL_BTN).ExSetActive(false);
            } else {
                child.ExChild(PRESS_BTN).ExSetActive(false);
                child.ExChild(NORMAL_BTN).ExSetActive(true);
            }
        }
    }

    public void SetTab(int index) {
        m_curIndex = -1;
        m_curTrans = null;
        for (int i = 0, length = transform.childCount; i < length; i++) {
            var child = transform.GetChild(i);
            // An index out of range matches no child, so all tabs show "normal" and curIndex stays
            // -1.
            if (i == index) {
                m_curIndex = i;
                m_curTrans = child;
                child.ExChild(PRESS_BTN).ExSetActive(true);
                child.ExChild(NORMAL_BTN).ExSetActive(false);
            } else {
                child.ExChild(PRESS_BTN).ExSetActive(false);
                child.ExChild(NORMAL_BTN).ExSetActive(true);
            }
        }
    }
}
