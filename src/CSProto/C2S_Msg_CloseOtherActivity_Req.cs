/*
 * Empty request to close an activity; it carries no fields.
 */
using ProtoBuf;
using XLua;
namespace CSProto
{
    [Hotfix]
    //关闭一个活动
    [ProtoContract]
    public class C2S_Msg_CloseOtherActivity_Req
   {
      


    }
}
