// Stand-in for NGUI's UIToggle: a checkbox flipped by a click; toggles of one group exclude each other.
using System.Collections.Generic;
using UnityEngine;

public class UIToggle : MonoBehaviour
{
    public delegate bool Validate(bool choice);

    public static List<UIToggle> list = new List<UIToggle>();
    public static UIToggle current;

    public int group = 0;
    public List<EventDelegate> onChange = new List<EventDelegate>();

    [SerializeField] bool mIsActive = false;

    public bool value
    {
        get { return mIsActive; }
        set { Set(value); }
    }

    void OnEnable()
    {
        list.Add(this);
    }

    void OnDisable()
    {
        list.Remove(this);
    }

    void OnClick()
    {
        if (enabled && (group == 0 || !mIsActive))
        {
            value = !value;
        }
    }

    void Set(bool state)
    {
        // No validator is consulted, unlike NGUI's UIToggle, whose validator can refuse a change;
        // every new state is taken.
        if (mIsActive == state)
        {
            return;
        }
        if (state && group != 0)
        {
            foreach (UIToggle other in list.ToArray())
            {
                if (other != this && other.group == group)
                {
                    other.Set(false);
                }
            }
        }
        mIsActive = state;
        UIToggle before = current;
        current = this;
        EventDelegate.Execute(onChange);
        current = before;
    }
}
