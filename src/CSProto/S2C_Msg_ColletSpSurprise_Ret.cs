/*
 * Result of collecting a hub surprise, with the money and ticket amounts in tags 3 and 4.
 */
using ProtoBuf;
using XLua;
namespace CSProto
{
    //收取枢纽惊喜
    [Hotfix]
    [ProtoContract]
    public class S2C_Msg_ColletSpSurprise_Ret
   {
       [ProtoMember(1, IsRequired = true)]
       public bool bSucc;
       [ProtoMember(2, IsRequired = false)]
       public string ErrorMsg;
       /// <summary>
       /// Both amounts are required, so protobuf-net writes them even when they are zero.
       /// </summary>
       [ProtoMember(3, IsRequired = true)]
       public int money;
       [ProtoMember(4, IsRequired = true)]
       public int ticket;
    }
}
