using ProtoBuf;
using XLua;
namespace CSProto
{
    //获取成就信息
    [Hotfix]
    [ProtoContract]
    public class C2S_Msg_GetRoleAchieveInfo_Req
   {
      


    }
}
