/*
 * Filters text against a comma-separated word list loaded from a text resource. CheckSW masks each
 * listed word with asterisks of equal length, and CheckName rejects text that contains any of
 * them. Both call Init first, which fills the static list only while it is null or when a reload
 * is forced.
 */
using UnityEngine;
using System.Collections.Generic;

public class ShieldWord
{
    private const string SW_LIB_PATH = "ShieldingWord/shield_word.txt";

    /// <summary>
    /// Each match is replaced by a prefix of this string as long as the word, so entries must be no
    /// longer than it.
    /// </summary>
    private const string REPLACE_WORD = "***********************************************";
    private static List<string> m_swList;

    /// <summary>
    /// 对输入的文字进行屏蔽字符过滤，若有，则将屏蔽字符替换掉。
    /// 若无，则返回原字符串。
    /// </summary>
    /// <param name="word">输入要检查的文字</param>
    /// <returns></returns>
    public static string CheckSW(string word)
    {
        if (string.IsNullOrEmpty(word)) { return word; }
        Init();

        for (int i = 0, len = m_swList.Count; i < len; i++)
        {
            string sw = m_swList[i];
            if (!string.IsNullOrEmpty(sw) && word.Contains(sw))
            {
                // Words apply in list order over text that is already masked: with "ab" before
                // "abc", "abcd" becomes "**cd" and "abc" no longer matches.
                word = word.Replace(sw, REPLACE_WORD.Substring(0, sw.Length));
            }
        }
        return word;
    }

    /// <summary>
    /// 检查名字
    /// </summary>
    /// <param name="word">输入要检查的文字</param>
    /// <returns></returns>
    public static bool CheckName(string word)
    {
        if (string.IsNullOrEmpty(word)) return false;
        Init();

        bool isValid = true;
        for (int i = 0, len = m_swList.Count; i < len; i++)
        {
            string sw = m_swList[i];
            if (!string.IsNullOrEmpty(sw) && word.Contains(sw))
            {
                isValid = false;
            }
        }

        return isValid;
    }

    public static void Init(bool bForce = false)
    {
        if (bForce || m_swList == null) 
        {
            m_swList = new List<string>();
            TextAsset swTxt = ResourcesMgr.LoadAsset<TextAsset>(SW_LIB_PATH);
            // A missing or empty asset leaves the list empty but non-null, so every check passes
            // and no reload happens unless forced.
            if (swTxt != null && !string.IsNullOrEmpty(swTxt.text))
            {
                var content = swTxt.text.Trim();
                // Line breaks and tabs are removed before the comma split, so entries may span
                // lines; spaces stay part of each entry.
                content = content.Replace("\n", string.Empty);
                content = content.Replace("\r", string.Empty);
                content = content.Replace("\t", string.Empty);

                string[] swWords = content.Split(',');
                m_swList.AddRange(swWords);
            }
        }
    }
}
