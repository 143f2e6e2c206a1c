// Stand-in for NGUI's UIPopupList: a list of items and the chosen one (the popup itself is not shown).
using System.Collections.Generic;
using UnityEngine;

public class UIPopupList : MonoBehaviour
{
    public enum Position
    {
        Auto,
        Above,
        Below,
    }

    public enum OpenOn
    {
        ClickOrTap,
        RightClick,
        DoubleClick,
        Manual,
    }

    public delegate void LegacyEvent(string val);

    public static UIPopupList current;

    public List<string> items = new List<string>();
    public List<EventDelegate> onChange = new List<EventDelegate>();

    [SerializeField] protected string mSelectedItem;

    public string value
    {
        get { return mSelectedItem; }
        set
        {
            if (mSelectedItem == value)
            {
                return;
            }
            mSelectedItem = value;
            UIPopupList before = current;
            current = this;
            EventDelegate.Execute(onChange);
            current = before;
        }
    }

    public void AddItem(string text)
    {
        items.Add(text);
    }

    public void Clear()
    {
        items.Clear();
    }
}
