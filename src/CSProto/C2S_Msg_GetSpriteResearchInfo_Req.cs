using ProtoBuf;
using XLua;
namespace CSProto
{
    //获取精灵研究信息
    [Hotfix]
    [ProtoContract]
    public class C2S_Msg_GetSpriteResearchInfo_Req
    {

    }
}
