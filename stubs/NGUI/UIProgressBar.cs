// Stand-in for NGUI's UIProgressBar and UISlider: a 0..1 value that runs onChange when it changes.
using System.Collections.Generic;
using UnityEngine;

public class UIProgressBar : MonoBehaviour
{
    public enum FillDirection
    {
        LeftToRight,
        RightToLeft,
        BottomToTop,
        TopToBottom,
    }

    public delegate void OnDragFinished();

    public static UIProgressBar current;

    public FillDirection fillDirection = FillDirection.LeftToRight;
    public OnDragFinished onDragFinished;
    public List<EventDelegate> onChange = new List<EventDelegate>();

    [SerializeField] protected float mValue = 1f;

    public float value
    {
        get { return mValue; }
        set
        {
            float v = Mathf.Clamp01(value);
            if (mValue == v)
            {
                return;
            }
            mValue = v;
            UIProgressBar before = current;
            current = this;
            EventDelegate.Execute(onChange);
            current = before;
        }
    }
}

/// <summary>
/// Adds nothing: there is no thumb and no dragging, so the value changes only when code sets it.
/// </summary>
public class UISlider : UIProgressBar
{
}
