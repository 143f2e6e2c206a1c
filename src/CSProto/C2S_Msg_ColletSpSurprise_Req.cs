using ProtoBuf;
using XLua;
namespace CSProto
{
    //收取枢纽惊喜
    [Hotfix]
    [ProtoContract]
    public class C2S_Msg_ColletSpSurprise_Req
   {

    }
}
