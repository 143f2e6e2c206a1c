/// <summary>
/// The local targets take 0 to 2; LocalTest 100, Out 201 and OutTest 202 are set explicitly.
/// </summary>
public enum NetGatePattern
{
    LocalTT,//天天的本地地址
    LocalWK,//外情的本地地址
    LocalMyself,//自己的本地地址
    LocalTest = 100,//测试地址
    Out = 201,  //外部其式 ??仅仅为了测试用
    OutTest =202,//??仅仅是为了测试用
}
