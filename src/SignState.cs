/// <summary>
/// ToSign is 0, so a default value means not yet signed in.
/// </summary>
public enum SignState 
{
    ToSign = 0,//去签到 
    Signed = 1,//已经签到
}
