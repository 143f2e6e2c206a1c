using ProtoBuf;
using XLua;
namespace CSProto
{
    //查看好友信息
    [Hotfix]
    [ProtoContract]
    public class C2S_Msg_GetFriendInfo_Req
   {
      


    }
}
