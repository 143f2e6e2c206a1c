using ProtoBuf;
using XLua;
namespace CSProto
{
    //领取所有邮件
    [Hotfix]
    [ProtoContract]
    public class C2S_Msg_ObtainAllMail_Req
    {

    }
}
