/*
 * Lays out a UILabel's text in vertical columns. The text is cut into chunks of as many characters
 * as fit down the label's height, then transposed so that each chunk becomes a column read from
 * right to left.
 */
using UnityEngine;
using System.Text;

/// <summary>
/// UILabel 竖排帮助
/// </summary>
[RequireComponent(typeof(UILabel))]
public class UILabelVerticalHelper : MonoBehaviour
{
    /// <summary>
    /// 刷新
    /// </summary>
    public void Refresh()
    {
        var lb = transform.ExComponet<UILabel>();
        if (lb == null)
        {
            return;
        }

        lb.alignment = NGUIText.Alignment.Right;
        AutoStringToVertical(lb);
    }

    /// <summary>
    /// 自动转换文本
    /// </summary>
    /// <param name="lb"></param>
    /// <returns></returns>
    public static string AutoStringToVertical(UILabel lb)
    {
        int fontSize = lb.fontSize;
        int spanY = lb.spacingY;
        // Characters per column: height 200, fontSize 20 and spacingY 5 give 200/25 - 1 = 7, so 16
        // characters become 3 chunks of 7, 7 and 2.
        int lineCount = lb.height / (fontSize + spanY) - 1;
        string text = lb.text;
        int strLength = Mathf.CeilToInt(((text.Length * 1.0f /lineCount)));
        StringBuilder strAppend = new StringBuilder();
        for (int i = 0; i < strLength; i++)
        {
            if (i == strLength - 1)
            {
                strAppend.Append(text.Substring(i * lineCount));
            }
            else
            {
                strAppend.Append(text.Substring(i * lineCount, lineCount));
                strAppend.Append("\n");
            }
        }
        lb.text = StringToVertical(strAppend.ToString());
        return lb.text;
    }

    /// <summary>
    /// 文本转竖排
    /// </summary>
    /// <param name="str"></param>
    /// <returns></returns>
    public static string StringToVertical(string str)
    {
        string text = string.Empty;
        // Existing newlines and any '|' in the text both count as column breaks.
        var newStr = str.Replace("\n", "|");

        var strs = newStr.Split('|');
        int maxLength = 0;
        for (int i = 0; i < strs.Length; i++)
        {
            if (strs[i].Length > maxLength)
            {
                maxLength = strs[i].Length;
            }
        }
        for (int j = 0; j < maxLength; j++)
        {
            // Row j takes character j of each segment from last to first, so the first segment
            // ends up rightmost. Shorter segments are padded with a full-width space, so "abc\nde"
            // yields the rows "da", "eb", and a space followed by "c".
            for (int i = strs.Length - 1; i >= 0; i--)
            {
                if (j < strs[i].Length)
                {
                    text += strs[i][j];
                }
                else
                {
                    text += "　"; //此处为全角空格
                }
            }
            text += "\n";
        }
        return text;
    }
}
