// Stand-in for NGUI's TypewriterEffect: reveals its label's text a few characters per second,
// then runs onFinished.
using System.Collections.Generic;
using UnityEngine;

[RequireComponent(typeof(UILabel))]
public class TypewriterEffect : MonoBehaviour
{
    public static TypewriterEffect current;

    public int charsPerSecond = 20;
    /// <summary>
    /// fadeInTime, scrollView and keepFullDimensions are never read here; NGUI's effect fades
    /// characters in, updates scrollView and can keep the label at full size.
    /// </summary>
    public float fadeInTime = 0f;
    public float delayOnPeriod = 0f;
    public float delayOnNewLine = 0f;
    public UIScrollView scrollView;
    public bool keepFullDimensions = false;
    public List<EventDelegate> onFinished = new List<EventDelegate>();

    UILabel mLabel;
    string mFullText = "";
    int mCurrentOffset = 0;
    float mNextChar = 0f;
    bool mReset = true;
    bool mActive = false;

    public bool isActive
    {
        get { return mActive; }
    }

    public void ResetToBeginning()
    {
        Finish();
        mReset = true;
        mActive = true;
        mNextChar = 0f;
    }

    // Shows the whole text at once and reports the end.
    public void Finish()
    {
        if (mActive)
        {
            mActive = false;
            if (!mReset)
            {
                mCurrentOffset = mFullText.Length;
                mLabel.text = mFullText;
            }
            Finished();
        }
    }

    void OnEnable()
    {
        mReset = true;
        mActive = true;
    }

    void Update()
    {
        if (!mActive)
        {
            return;
        }
        if (mReset)
        {
            mReset = false;
            mCurrentOffset = 0;
            mLabel = GetComponent<UILabel>();
            mFullText = mLabel.text;
            mLabel.text = "";
        }
        mNextChar -= Time.deltaTime;
        while (mCurrentOffset < mFullText.Length && mNextChar <= 0f)
        {
            // Markup codes are revealed one character at a time here, where NGUI skips over each
            // one whole.
            char c = mFullText[mCurrentOffset++];
            float delay = 1f / Mathf.Max(1, charsPerSecond);
            if (c == '.' || c == '!' || c == '?') delay += delayOnPeriod;
            else if (c == '\n') delay += delayOnNewLine;
            mNextChar += delay;
        }
        mLabel.text = mFullText.Substring(0, mCurrentOffset);
        if (mCurrentOffset >= mFullText.Length)
        {
            mActive = false;
            Finished();
        }
    }

    void Finished()
    {
        current = this;
        EventDelegate.Execute(onFinished);
        current = null;
    }
}
