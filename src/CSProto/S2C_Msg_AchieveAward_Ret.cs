/*
 * Server result of an achievement reward claim: a success flag plus optional error text.
 */
using ProtoBuf;
using XLua;
namespace CSProto
{
    //领取奖励
    [Hotfix]
    [ProtoContract]
    public class S2C_Msg_AchieveAward_Ret
   {
       [ProtoMember(1, IsRequired = true)]
       public bool bSucc;
       [ProtoMember(2, IsRequired = false)]
       public string ErrorMsg;
    


    }
}
