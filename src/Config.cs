/*
 * Holds app settings such as channel, release flag, network pattern and resource mode, loaded as
 * JSON from a StreamingAssets file in Init. GetIpPort derives the server address from the name of
 * the selected netPattern.
 */
using System;
using UnityEngine;


[Serializable]
public class AppConfig : Singleton<AppConfig>
{
    //环境参数
    public Channel channel = Channel.official;
    [ReadOnly]
    public string versionName;                  // 内部版本号
    public int gameVersion = 0;               // 游戏大版本号
    public bool isRelease;                      // 是否正式版本

    public NetGatePattern netPattern = NetGatePattern.LocalTest;
    public bool enableGate = true;//启用Gate验证
    public string baseUrl;              // HTTP根地址 不为空时替代NetConfig按netPattern选的地址
    public ResPattern resPattern;       // 资源加载模式
    public LanguageType defualtLanguage = LanguageType.ZW; //默认语言
    public bool enableCharge = true;

    public bool enableFuncTestMenu = false;

    /// <summary>
    /// 是否使用编辑器资源路径
    /// </summary>
    public bool useEditorRes
    {
        get
        {
            return resPattern == ResPattern.EditorRes;
        }
    }

    /// <summary>
    /// 渠道码 
    /// </summary>
    public int channelCode
    {
        get
        {
            return (int)this.channel;
        }
    }

    public override void Init()
    {
        base.Init();
        // Init loads the file right after base initialization, so the instance starts with the
        // file's values.
        Read();
    }


	/// <summary>
	/// 读取配置
	/// </summary>
	public void Read()
	{
		var _classAttribute = this.GetType().Name;
		// The file is named after the runtime type, e.g. AppConfig.data; JsonUtility overwrites
		// only the fields present in the JSON and keeps the rest.
		var configName = _classAttribute + ".data";
		var fileData = StreamingAssetsLoader.LoadText(configName);
		JsonUtility.FromJsonOverwrite(fileData, this);
	}

	/// <summary>
	/// 保存配置
	/// </summary>
	public void Save()
	{
	}

    public void SetInstance(AppConfig config)
    {
        m_Instance = config;
    }

    public void GetIpPort(ref string ip, ref int port)
    {
        string netPatternName = netPattern.ToString();
        string[] netIpPortArray = netPatternName.Split('_');
        if(netIpPortArray.Length<6)
        {
            Debug.LogError("ip 定义错误");
            return;
        }
        ip = netIpPortArray[1] +'.'+ netIpPortArray[2] + '.'+ netIpPortArray[3]+'.'+ netIpPortArray[4];
        port = int.Parse(netIpPortArray[5]);
    }
}
