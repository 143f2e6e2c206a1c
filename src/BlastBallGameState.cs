/// <summary>
/// Values are explicit 0 to 4, so their numbers do not depend on member order.
/// </summary>
public enum BlastBallGameState
{
    ToStart = 0,    //准备开始
    Processing = 1, //游戏中
    Pause = 2,      //暂停
    Succ = 3,       //成功
    Fail = 4,       //失败
}
