/*
 * Server result of closing an activity: a success flag and optional error text in tags 1 and 2.
 */
using ProtoBuf;
using XLua;
namespace CSProto
{
    [Hotfix]
    //关闭一个活动
    [ProtoContract]
    public class S2C_Msg_CloseOtherActivity_Ret
   {
       [ProtoMember(1, IsRequired = true)]
       public bool bSucc;
       [ProtoMember(2, IsRequired = false)]
       public string ErrorMsg;
      


    }
}
