// Stand-in for NGUI's UIInput: holds the typed value (shown by its label), runs onChange when it
// changes and onSubmit on Submit.
using System.Collections.Generic;
using UnityEngine;

public class UIInput : MonoBehaviour
{
    public enum InputType
    {
        Standard,
        AutoCorrect,
        Password,
    }

    public enum Validation
    {
        None,
        Integer,
        Float,
        Alphanumeric,
        Username,
        Name,
        Filename,
    }

    public enum KeyboardType
    {
        Default,
        ASCIICapable,
        NumbersAndPunctuation,
        URL,
        NumberPad,
        PhonePad,
        NamePhonePad,
        EmailAddress,
    }

    public enum OnReturnKey
    {
        Default,
        Submit,
        NewLine,
    }

    public delegate char OnValidate(string text, int charIndex, char addedChar);

    public static UIInput current;

    public UILabel label;
    public int characterLimit = 0;
    public List<EventDelegate> onSubmit = new List<EventDelegate>();
    public List<EventDelegate> onChange = new List<EventDelegate>();

    [SerializeField] protected string mValue = "";
    [SerializeField] protected string mDefaultText = "";

    // The label's text at start (after its own Awake, e.g. a localized placeholder) is the text shown while the input is empty.
    protected virtual void Start()
    {
        if (label == null)
        {
            label = GetComponentInChildren<UILabel>();
        }
        if (string.IsNullOrEmpty(mDefaultText) && label != null)
        {
            mDefaultText = label.text;
        }
        UpdateLabel();
    }

    public string defaultText
    {
        get { return mDefaultText; }
        set
        {
            mDefaultText = value;
            UpdateLabel();
        }
    }

    public string value
    {
        get { return mValue; }
        set
        {
            // Only the character limit is applied here; unlike NGUI's UIInput, no validation runs
            // on the new value, because this stub has no validation setting.
            string v = value ?? "";
            if (characterLimit > 0 && v.Length > characterLimit)
            {
                v = v.Substring(0, characterLimit);
            }
            if (mValue == v)
            {
                return;
            }
            mValue = v;
            UpdateLabel();
            UIInput before = current;
            current = this;
            EventDelegate.Execute(onChange);
            current = before;
        }
    }

    public void Submit()
    {
        UIInput before = current;
        current = this;
        EventDelegate.Execute(onSubmit);
        current = before;
    }

    void UpdateLabel()
    {
        if (label != null)
        {
            label.text = string.IsNullOrEmpty(mValue) ? mDefaultText : mValue;
        }
    }
}
