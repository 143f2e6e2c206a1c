/*
 * Computes the UI scale once, in the static constructor, by comparing the screen with a 750x1334
 * design size. It also exposes the player's app settings stored in PlayerData.appSettingData. The
 * property setters change only that object, and Save passes the changes on through its own Save.
 * Also compares dot-separated version strings.
 */
using UnityEngine;
using System;

public class AppSettingModel
{
    public static readonly Vector2 DesignSize = new Vector2(750, 1334);
    public static float NGUI2ScreenRatio = 1f;
    public static float ResolutionRatio = 1f;
    public static float ScreenRatio = 1;
    public static Vector2 NGUIRealSize;

    /// <summary>
    /// Reads Screen only once, so later resolution changes do not update these values.
    /// </summary>
    static AppSettingModel()
    {
        // Screens relatively wider than the design fit by height, and narrower ones fit by width.
        // For 1536x2048, 0.75 > 0.562, so ratio = 2048/1334 ≈ 1.535 and NGUIRealSize ≈ 1000x1334.
        // For 1125x2436, ratio = 1125/750 = 1.5 and the size is 750x1624.
        ScreenRatio = 1f * Screen.width / Screen.height;
        ResolutionRatio = DesignSize.x / DesignSize.y;

        float ratio = 1f;
        if (ScreenRatio > ResolutionRatio)
        {
            ratio = 1f * Screen.height / DesignSize.y;
        }
        else
        {
            ratio = 1f * Screen.width / DesignSize.x;
        }

        NGUI2ScreenRatio = ratio;
        NGUIRealSize = new Vector2(Screen.width / NGUI2ScreenRatio, Screen.height / NGUI2ScreenRatio);
    }

    static AppSettingData AppSetting
    {
        get
        {
            return Singleton<PlayerData>.Instance.appSettingData;
        }
    }

    public static float BGMVolume
    {
        get
        {
            return AppSetting.bgVolume;
        }
        set
        {
            AppSetting.bgVolume = value;
        }
    }

    public static float SEVolume
    {
        get
        {
            return AppSetting.seVolume;
        }
        set
        {
            AppSetting.seVolume = value;
        }
    }

    /// <summary>
    /// 目前的语言
    /// </summary>
    public static LanguageType language
    {
        get
        {
            return AppSetting.language;
        }
        set
        {
            AppSetting.language = value;
        }
    }

    public static void Save()
    {
        AppSetting.Save();
    }

    /// <summary>
    /// 比较版本大小
    /// </summary>
    public static int CompareVerision(String v1, String v2)
    {
        // Dot-separated parts are compared as numbers where both are numeric, otherwise as strings.
        // The sign of the result gives the order.
        string[] p1 = v1.Split('.');
        string[] p2 = v2.Split('.');
        int n = Math.Min(p1.Length, p2.Length);
        for (int i = 0; i < n; i++)
        {
            long a, b;
            int c = (long.TryParse(p1[i], out a) && long.TryParse(p2[i], out b)) ? a.CompareTo(b) : p1[i].CompareTo(p2[i]);
            if (c != 0)
            {
                return c;
            }
        }
        // When all shared parts are equal, the string with more parts is greater, so 1.2 < 1.2.0.
        // Numeric parts compare as numbers, so 1.10 > 1.9.
        return p1.Length.CompareTo(p2.Length);
    }

	public static bool LessThan(String v1, String v2)
    {        
        return CompareVerision(v1, v2) < 0;
    }

	
	public static void SetPublicNote(string note)
    {
		AppSetting.publicNote = note;
    }

	
	public static string GetPublicNote()
    {
        return AppSetting.publicNote;
    }
}
