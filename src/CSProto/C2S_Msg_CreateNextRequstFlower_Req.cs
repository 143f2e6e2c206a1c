using ProtoBuf;
using XLua;
namespace CSProto
{
    //刷新花期研究能量
    [Hotfix]
    [ProtoContract]
    public class C2S_Msg_CreateNextRequstFlower_Req
    {

    }
}
