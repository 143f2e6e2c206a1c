// Stand-in for NGUI's UIButton, UIButtonColor, UIButtonMessage and UIPlaySound: a click runs the
// button's onClick delegates; the press state is kept, nothing is drawn or played.
using System.Collections.Generic;
using UnityEngine;

public class UIButtonColor : MonoBehaviour
{
    public enum State
    {
        Normal,
        Hover,
        Pressed,
        Disabled,
    }

    protected State mState = State.Normal;

    public State state
    {
        get { return mState; }
        set { mState = value; }
    }

    protected virtual void OnPress(bool isPressed)
    {
        if (enabled)
        {
            mState = isPressed ? State.Pressed : State.Normal;
        }
    }
}

public class UIButton : UIButtonColor
{
    public static UIButton current;

    public List<EventDelegate> onClick = new List<EventDelegate>();

    /// <summary>
    /// Here this follows the Disabled state; NGUI's UIButton reads and toggles the button's
    /// collider instead.
    /// </summary>
    public bool isEnabled
    {
        get { return enabled && mState != State.Disabled; }
        set { mState = value ? State.Normal : State.Disabled; }
    }

    protected virtual void OnClick()
    {
        if (current == null && isEnabled)
        {
            current = this;
            EventDelegate.Execute(onClick);
            current = null;
        }
    }
}

public class UIButtonMessage : MonoBehaviour
{
    public enum Trigger
    {
        OnClick,
        OnMouseOver,
        OnMouseOut,
        OnPress,
        OnRelease,
        OnDoubleClick,
    }
}

public class UIPlaySound : MonoBehaviour
{
    public enum Trigger
    {
        OnClick,
        OnMouseOver,
        OnMouseOut,
        OnPress,
        OnRelease,
        Custom,
        OnEnable,
        OnDisable,
    }
}
