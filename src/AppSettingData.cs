/*
 * Holds the player's music volume, sound-effect volume and language, loading saved values from
 * PlayerPrefs at construction and writing them back on Save.
 */
using UnityEngine;
using System;

[Serializable]
public class AppSettingData : DataBlockBase
{
    /// <summary>
    /// 备注
    /// </summary>
    public string publicNote;

    /// <summary>
    /// 游戏背景音乐
    /// </summary>
	public float bgVolume;

    /// <summary>
    /// 游戏音效
    /// </summary>
	public float seVolume;

    /// <summary>
    /// 默认语言
    /// </summary>
    public LanguageType language;

    public AppSettingData()
    {
        bgVolume = 1.0f;
        seVolume = 1.0f;

        // 默认语言
        language = Singleton<AppConfig>.Instance.defualtLanguage;

        // Read runs after the defaults are set, so any key missing from PlayerPrefs keeps its
        // default of 1.0 or the configured language.
        Read();
    }

	/// <summary>
	/// 保存到本地
	/// </summary>
	public void Save()
	{
		PlayerPrefs.SetFloat("bgVolume", bgVolume);
		PlayerPrefs.SetFloat("seVolume", seVolume);
        // The language enum is stored as its integer value and cast back in Read.
        PlayerPrefs.SetInt("language", (int)language);

        PlayerPrefs.Save();
	}
    /// <summary>
	/// 读取应用数据
	/// </summary>
	private void Read()
    {
        if (PlayerPrefs.HasKey("bgVolume"))
        {
            bgVolume = PlayerPrefs.GetFloat("bgVolume");
        }
        if (PlayerPrefs.HasKey("seVolume"))
        {
            seVolume = PlayerPrefs.GetFloat("seVolume");
        }
        if (PlayerPrefs.HasKey("language"))
        {
            language = (LanguageType)PlayerPrefs.GetInt("language");
        }
    }
}
