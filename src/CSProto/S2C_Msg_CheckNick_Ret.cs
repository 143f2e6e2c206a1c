/*
 * Nickname check result: bSucc and ErrorMsg report the call itself, while nickSucc and
 * nickErrorMsg give the verdict on the nickname.
 */
using ProtoBuf;
using XLua;
namespace CSProto
{
    [Hotfix]
    //提是查看昵称是否充实
    [ProtoContract]
    public class S2C_Msg_CheckNick_Ret
   {
       [ProtoMember(1, IsRequired = true)]
       public bool bSucc;
       [ProtoMember(2, IsRequired = false)]
       public string ErrorMsg;
       [ProtoMember(3, IsRequired = true)]
       public bool nickSucc;
       [ProtoMember(4, IsRequired = false)]
       public string nickErrorMsg;
      


    }
}
