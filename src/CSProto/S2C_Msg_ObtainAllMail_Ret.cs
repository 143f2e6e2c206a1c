/*
 * Result of claiming all mail: a success flag and optional error text only.
 */
using ProtoBuf;
using XLua;
namespace CSProto
{
    //领取所有邮件
    [Hotfix]
    [ProtoContract]
    public class S2C_Msg_ObtainAllMail_Ret
   {
       [ProtoMember(1, IsRequired = true)]
       public bool bSucc;
       [ProtoMember(2, IsRequired = false)]
       public string ErrorMsg;
    }
}
