/*
 * Achievement info result, returning a required list of Proto_Achievement entries after the
 * success flag and error text.
 */
using System.Collections.Generic;
using ProtoBuf;
using XLua;
namespace CSProto
{
    //获取成就信息
    [Hotfix]
    [ProtoContract]
    public class S2C_Msg_GetRoleAchieveInfo_Ret
   {
       [ProtoMember(1, IsRequired = true)]
       public bool bSucc;
       [ProtoMember(2, IsRequired = false)]
       public string ErrorMsg;
       [ProtoMember(3, IsRequired = true)]
       public List<Proto_Achievement> List;
      


    }
}
