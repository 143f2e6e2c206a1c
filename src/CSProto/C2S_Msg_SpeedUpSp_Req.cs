/*
 * Empty request to speed up sprite energy research; it carries no fields.
 */
using ProtoBuf;
using XLua;
namespace CSProto
{
    [Hotfix]
    //加速研究精灵能量
    [ProtoContract]
    public class C2S_Msg_SpeedUpSp_Req
    {

    }
}
