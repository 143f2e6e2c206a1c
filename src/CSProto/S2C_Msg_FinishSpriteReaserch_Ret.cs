/*
 * Server result of finishing sprite research: a success flag plus optional error text.
 */
using ProtoBuf;
using XLua;
namespace CSProto
{
    [Hotfix]
    //完成精灵研究返回
    [ProtoContract]
    public class S2C_Msg_FinishSpriteReaserch_Ret
   {
       [ProtoMember(1, IsRequired = true)]
       public bool bSucc;
       [ProtoMember(2, IsRequired = false)]
       public string ErrorMsg;
      


    }
}
