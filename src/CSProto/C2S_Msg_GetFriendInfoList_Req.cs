/*
 * Empty request to pull the friend info list; it carries no fields.
 */
using ProtoBuf;
using XLua;
namespace CSProto
{
    [Hotfix]
    //拉取角色信息
    [ProtoContract]
    public class C2S_Msg_GetFriendInfoList_Req
   {


    }
}
