/*
 * Empty request to cancel the sprite energy speed-up; the message type alone is the request.
 */
using ProtoBuf;
using XLua;
namespace CSProto
{
    [Hotfix]
    //取消加速精灵能量
    [ProtoContract]
    public class C2S_Msg_CancelSpeedUpSp_Req
    {

    }
}
