/*
 * Looks up localized strings by label id in the "LanguageLabel" config. The config is loaded once
 * through ConfigManager and cached in m_keywords. All languages live in that one config, each in a
 * column keyed by the language enum number, so changing languageType only changes which column
 * GetLabel reads, with no reload. The formatting overloads resolve each label, pass it to
 * string.Format, and return an error text instead of throwing.
 */
using System;
using Object = UnityEngine.Object;
using UnityEngine;
using UnityEngine.Networking;
using XLua;

[Hotfix]
public class LanguageModel
{
    static LanguageType m_nowType = LanguageType.ZW;

    static configItem m_keywords = null;

    public static LanguageType languageType
    {
        get
        {
            return m_nowType;
        }
        set
        {
            m_nowType = value;
        }
    }

    public static void Refresh()
    {
        LanguageModel.LoadLanguage(m_nowType);
    }

    /// <summary>
    /// Skips the load when a config is already cached for the same type, unless forceReload is set.
    /// </summary>
    public static void LoadLanguage(LanguageType type, bool forceReload = false)
    {
        if (!forceReload && m_keywords != null && m_nowType == type)
            return;
        m_nowType = type;

        {
            string path = "LanguageLabel";
            m_keywords = ConfigManager.GetConfigMeta(path);
        }
    }


    public static string GetLabel(int id)
    {
        try
        {
            // Refresh loads the config only on the first call or after a failed load. Later calls
            // return at once because m_nowType already equals the requested type.
            LanguageModel.Refresh();
            if (m_keywords != null)
            {
                // A label id such as 12 is searched as "lb_12" among the header names. Its
                // position gives the index into the language column of data row 1.
                string lb_id = "lb_" + id;
                int index = (m_keywords.configHead.name.IndexOf(lb_id));
                if (index != -1)
                {
                    string v = m_keywords.dataItem[1].data[((int)m_nowType).ToString()][index];
                    if (!string.IsNullOrEmpty(v))
                    {
                        // Turns the literal two-character \r\n sequences stored in the config into
                        // real newlines.
                        return v.Replace("\\r\\n", "\n");
                    }
                }
            }
        }
        catch (Exception e)
        {
            Debug.LogError(e);
        }
        return "err id:" + id + " not found!";
    }

    /// <summary>
    /// param1 is another label id, not a value: its label text fills {0} in the label for id.
    /// </summary>
    public static string GetLabel(int id, int param1)
    {
        try
        {
            string lb = LanguageModel.GetLabel(id);
            string param1Lb = LanguageModel.GetLabel(param1);
            return string.Format(lb, param1Lb);
        }
        catch (Exception)
        {
        }

        return "err id:" + id + " not found! p1:" + param1;
    }

    public static string GetLabel(int id, int param1, int param2)
    {
        try
        {
            string lb = LanguageModel.GetLabel(id);
            string param1Lb = LanguageModel.GetLabel(param1);
            string param2Lb = LanguageModel.GetLabel(param2);
            return string.Format(lb, param1Lb , param2Lb);
        }
        catch (Exception)
        {
        }

        return "err id:" + id + " not found! p1:" + param1 + " p2:" + param2;
    }

    public static string GetLabel(int id, params string[] param)
    {
        try
        {
            string lb = LanguageModel.GetLabel(id);
            return string.Format(lb, param);
        }
        catch(Exception)
        {
        }

        return "err id:" + id + " not found! param:" + param;
    }
}
