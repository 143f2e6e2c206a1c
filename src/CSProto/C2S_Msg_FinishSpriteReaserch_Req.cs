/*
 * Empty request to finish sprite research; it carries no fields.
 */
using ProtoBuf;
using XLua;
namespace CSProto
{
    [Hotfix]
    // 完成精灵研究
    [ProtoContract]
    public class C2S_Msg_FinishSpriteReaserch_Req
   {

    }
}
