/*
 * Client request to claim an achievement reward, naming the role, the achievement gid and the
 * level reached.
 */
using ProtoBuf;
using XLua;
namespace CSProto
{
    //领取奖励
    [Hotfix]
    [ProtoContract]
    public class C2S_Msg_AchieveAward_Req
   {
       [ProtoMember(1, IsRequired = true)]//角色id
       public int RoleId;
       [ProtoMember(2, IsRequired = true)]//成就gid
       public int Gid;
       [ProtoMember(3, IsRequired = true)]//需要到达的等级
       public int Level;
      


    }
}
