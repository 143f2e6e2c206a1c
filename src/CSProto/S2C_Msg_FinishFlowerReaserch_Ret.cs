/*
 * Server result of finishing flower research: a success flag and optional error text only.
 */
using ProtoBuf;
using XLua;
namespace CSProto
{
    //完成3D模型研究返回
    [Hotfix]
    [ProtoContract]
    public class S2C_Msg_FinishFlowerReaserch_Ret
   {
       [ProtoMember(1, IsRequired = true)]
       public bool bSucc;
       [ProtoMember(2, IsRequired = false)]
       public string ErrorMsg;
      


    }
}
