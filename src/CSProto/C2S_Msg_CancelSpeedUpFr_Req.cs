/*
 * Empty request to cancel the tool research speed-up; the message type alone is the request.
 */
using ProtoBuf;
using XLua;
namespace CSProto
{
    [Hotfix]
    //取消加速研究工具
    [ProtoContract]
    public class C2S_Msg_CancelSpeedUpFr_Req
    {

    }
}
