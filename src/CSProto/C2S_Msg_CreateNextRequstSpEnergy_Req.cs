using ProtoBuf;
using XLua;
namespace CSProto
{
    //刷新精灵能量
    [Hotfix]
    [ProtoContract]
    public class C2S_Msg_CreateNextRequstSpEnergy_Req
    {

    }
}
