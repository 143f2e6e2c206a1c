/// <summary>
/// Values are explicit 0 to 4; SDK is 0 and so it is the default login type.
/// </summary>
public enum LoginType
{
    SDK = 0,//SDK登录
    QQ = 1, //QQ登录
    WX = 2,//微信登录
    GUEST = 3,//游客登录
    SMS = 4,//短信验证
}
