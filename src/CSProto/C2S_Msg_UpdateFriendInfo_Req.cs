/*
 * Client sends updated friend info as a Proto_FriendsBase in tag 3, with a success flag and
 * optional text.
 */
using ProtoBuf;
using XLua;
namespace CSProto
{
    //更新好友信息
    [Hotfix]
    [ProtoContract]
    public class C2S_Msg_UpdateFriendInfo_Req
   {
       [ProtoMember(1, IsRequired = true)]
       public bool bSucc;
       [ProtoMember(2, IsRequired = false)]
       public string ErrorMsg;
       [ProtoMember(3, IsRequired = true)]
       public Proto_FriendsBase Info;
      


    }
}
