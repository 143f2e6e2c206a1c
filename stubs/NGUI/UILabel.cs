// Stand-in for NGUI's UILabel: holds its text and lays it out in its rectangle (no font is drawn).
using System.Text;
using UnityEngine;

public class UILabel : UIWidget
{
    public enum Overflow
    {
        ShrinkContent,
        ClampContent,
        ResizeFreely,
        ResizeHeight,
    }

    public enum Effect
    {
        None,
        Shadow,
        Outline,
        Outline8,
    }

    public enum Crispness
    {
        Never,
        OnDesktop,
        Always,
    }

    public enum Modifier
    {
        None,
        ToUppercase,
        ToLowercase,
        Custom,
    }

    public delegate string ModifierFunc(string s);

    [SerializeField] string mText = "";
    [SerializeField] int mFontSize = 16;
    [SerializeField] Overflow mOverflow = Overflow.ShrinkContent;
    [SerializeField] NGUIText.Alignment mAlignment = NGUIText.Alignment.Automatic;
    [SerializeField] int mSpacingX = 0;
    [SerializeField] int mSpacingY = 0;

    string mProcessedText;
    Vector2 mPrintedSize;
    bool mChanged = true;

    public string text
    {
        get { return mText; }
        set
        {
            mText = value ?? "";
            MarkAsChanged();
        }
    }

    public int fontSize
    {
        get { return mFontSize; }
        set
        {
            mFontSize = value;
            MarkAsChanged();
        }
    }

    public Overflow overflowMethod
    {
        get { return mOverflow; }
        set
        {
            mOverflow = value;
            MarkAsChanged();
        }
    }

    public NGUIText.Alignment alignment
    {
        get { return mAlignment; }
        set { mAlignment = value; }
    }

    public int spacingX
    {
        get { return mSpacingX; }
        set
        {
            mSpacingX = value;
            MarkAsChanged();
        }
    }

    public int spacingY
    {
        get { return mSpacingY; }
        set
        {
            mSpacingY = value;
            MarkAsChanged();
        }
    }

    public override int width
    {
        get { return base.width; }
        set
        {
            base.width = value;
            MarkAsChanged();
        }
    }

    public override int height
    {
        get { return base.height; }
        set
        {
            base.height = value;
            MarkAsChanged();
        }
    }

    // The text as laid out: line breaks where it wraps, cut where ClampContent runs out of room.
    public string processedText
    {
        get
        {
            ProcessText();
            return mProcessedText;
        }
    }

    public Vector2 printedSize
    {
        get
        {
            ProcessText();
            return mPrintedSize;
        }
    }

    void MarkAsChanged()
    {
        mChanged = true;
        if (mOverflow == Overflow.ResizeFreely || mOverflow == Overflow.ResizeHeight)
        {
            ProcessText();
        }
    }

    // Headless layout: a wide (CJK) character is fontSize wide, any other half of that. Lines
    // break at the width unless the label resizes freely; the resizing modes take the printed size.
    void ProcessText()
    {
        if (!mChanged)
        {
            return;
        }
        mChanged = false;
        // ShrinkContent is laid out here as wrapped text with no line limit, and the font size is
        // never lowered to make the text fit, as NGUI does for this mode.
        bool wrap = mOverflow != Overflow.ResizeFreely;
        int maxLines = int.MaxValue;
        if (mOverflow == Overflow.ClampContent)
        {
            maxLines = Mathf.Max(1, (mHeight + mSpacingY) / Mathf.Max(1, mFontSize + mSpacingY));
        }
        StringBuilder sb = new StringBuilder();
        float lineWidth = 0f;
        float maxWidth = 0f;
        int lines = 1;
        foreach (char c in mText)
        {
            float w = (c >= 0x2E80 ? mFontSize : mFontSize * 0.5f) + mSpacingX;
            bool newLine = c == '\n';
            // A line breaks at the first character that no longer fits, not at the last space
            // before it as NGUI's word wrap does.
            if (newLine || (wrap && lineWidth > 0f && lineWidth + w > mWidth))
            {
                if (lines >= maxLines)
                {
                    break;
                }
                sb.Append('\n');
                lines++;
                lineWidth = 0f;
                if (newLine)
                {
                    continue;
                }
            }
            sb.Append(c);
            lineWidth += w;
            maxWidth = Mathf.Max(maxWidth, lineWidth);
        }
        mProcessedText = sb.ToString();
        mPrintedSize = new Vector2(maxWidth, lines * mFontSize + (lines - 1) * mSpacingY);
        if (mOverflow == Overflow.ResizeFreely)
        {
            mWidth = Mathf.CeilToInt(mPrintedSize.x);
        }
        if (mOverflow == Overflow.ResizeFreely || mOverflow == Overflow.ResizeHeight)
        {
            mHeight = Mathf.CeilToInt(mPrintedSize.y);
        }
    }
}
