/*
 * Client asks the server to check the nickname sent in tag 1.
 */
using ProtoBuf;
using XLua;
namespace CSProto
{
    [Hotfix]
    //提是查看昵称是否充实
    [ProtoContract]
    public class C2S_Msg_CheckNick_Req
   {
       [ProtoMember(1, IsRequired = true)]
       public string Nick;
      


    }
}
