/*
 * Result of viewing a friend: a success flag, optional error text and an optional
 * Proto_FriendsBase record.
 */
using ProtoBuf;
using XLua;
namespace CSProto
{
    //查看好友信息
    [Hotfix]
    [ProtoContract]
    public class S2C_Msg_GetFriendInfo_Ret
   {
       [ProtoMember(1, IsRequired = true)]
       public bool bSucc;
       [ProtoMember(2, IsRequired = false)]
       public string ErrorMsg;
       [ProtoMember(3, IsRequired = false)]
       public Proto_FriendsBase Info;
      


    }
}
