/*
 * Splits one localized string across two labels: label1 shows what fits after wrapping, and label2
 * receives the rest. Refresh sets both font sizes, scaled down for the YW language, then picks the
 * overflow modes from style before filling the text. It runs on Awake and again whenever SetID
 * changes the text id.
 */
using UnityEngine;
using System;
using XLua;
using DG.Tweening.Core;

[ExecuteInEditMode]
public class MixLabelNormal : MonoBehaviour {

    public int fontSize;
    public LabelStyle style;

    /// <summary>
    /// 未处理前的内容
    /// </summary>
    public UILabel label1;
    /// <summary>
    /// 处理溢出的内容
    /// </summary>
    public UILabel label2;

    /// <summary>
    /// 文本Id
    /// </summary>
    public int labelId;

    void Awake() {
        Refresh();
    }

    /// <summary>
    /// 刷新Label
    /// </summary>
    public Transform Refresh() {
        var size = fontSize;
        if (LanguageModel.languageType == LanguageType.YW) {
            // For example, fontSize 30 gives (int)(23.1) = 23.
            size = (int)(fontSize * 0.77f);
        }
        label1.fontSize = size;
        label2.fontSize = size;

        switch (style) {
            case LabelStyle.ClampContent:
                RefreshClampContent();
                break;
            case LabelStyle.ResizeHeight:
                RefreshResizeHeight();
                break;
            // With any other style the font sizes change but both labels keep their previous text.
            default:
                Debug.Log("style is ????");
                break;

        }
        return transform;
    }

    /// <summary>
    /// Shrink Content
    /// </summary>
    string RefreshShrinkContent() {
        var str = RefreshClampContent();

        // When the two labels together show fewer characters than the string holds, the text is
        // re-split by the height ratio. For example, heights 100 and 200 with 60 characters give i
        // = 30.
        if (label1.processedText.Length + label2.processedText.Length < str.Length) {
            var i = (int)(1f * label1.height / label2.height * str.Length);

            label1.text = str.Substring(0, i);
            label2.text = str.Substring(i);
            label1.overflowMethod = UILabel.Overflow.ShrinkContent;
            label2.overflowMethod = UILabel.Overflow.ShrinkContent;
        }

        return str;
    }

    /// <summary>
    /// Clamp Content
    /// </summary>
    string RefreshClampContent() {
        // Both labels clamp, so any text beyond label2's area is cut off.
        label1.overflowMethod = UILabel.Overflow.ClampContent;
        label2.overflowMethod = UILabel.Overflow.ClampContent;
        var str = RefreshLb();
        return str;
    }

    /// <summary>
    /// Resize Height
    /// </summary>
    string RefreshResizeHeight() {
        label1.overflowMethod = UILabel.Overflow.ClampContent;
        // label2 grows its height so the whole remainder stays visible.
        label2.overflowMethod = UILabel.Overflow.ResizeHeight;
        var str = RefreshLb();

        

        return str;
    }

    string RefreshLb() {
        // The labels are cleared first, so an empty or missing string leaves both blank instead of
        // stale.
        label1.text = String.Empty;
        label2.text = string.Empty;

        //获得id
        var str = LanguageModel.GetLabel(labelId);
        if (str == null || str.Length == 0)
            return str;

        //label1 先自动换行，然后把label2 剩余内容添加在后面
        label1.text = str;
        // processedText is the part label1 actually shows after wrapping and clamping. Its length
        // marks where the remainder starts; for example, 50 characters with 32 shown leaves
        // characters 32 onward for label2.
        var str1 = label1.processedText;
        if (str1.Length < str.Length) {
            var str2 = str.Substring(str1.Length);

            // Leading whitespace of the remainder collapses into one ideographic space (U+3000).
            if (str2.TrimStart().Length < str2.Length) {
                str2 = "\u3000" + str2.TrimStart();
            }

            label2.text = str2;
        }

        return str;
    }

    /// <summary>
    /// 设置文本Id
    /// </summary>
    public Transform SetID(int id) {
        labelId = id;
        Refresh();
        return this.transform;
    }
}
