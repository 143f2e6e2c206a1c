/// <summary>
/// Five result codes for an ad attempt, numbered implicitly from 0 through 4.
/// </summary>
public enum AdsRlt
{
    Succ, 
    Skip, 
    Failed,
    NoReady,        //没有准备好
    NoSupported,    //不支持广告
}
