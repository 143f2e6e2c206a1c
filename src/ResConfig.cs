/// <summary>
/// 资源热更地址配置 (相对ABUpdateMgr.ABHost)
/// </summary>
public class ResConfig
{
    //各apk版本对应的资源版本 {apk版本:资源版本}
    public const string AssetBundleInfoPath = "Res/ResVersion.json";
    //资源版本的ResUpdateInfo.json的MD5 {资源版本:md5}
    public const string AssetBundleMD5Path = "Res/[ResVersion]/ResMD5.json";
}
