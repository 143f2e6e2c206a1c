/*
 * Friend list result: friend info records plus four lists of role nicknames, each for a different
 * relationship state.
 */
using System.Collections.Generic;
using ProtoBuf;
using XLua;
namespace CSProto
{
    // 拉取好友信息列表
    [Hotfix]
    [ProtoContract]
    public class S2C_Msg_GetFriendInfoList_Ret
    {

        [ProtoMember(1, IsRequired = true)]
        public bool bSucc;

        [ProtoMember(2, IsRequired = false)]
        public string ErrorMsg;
        //角色信息
        [ProtoMember(3, IsRequired = false)]
        public List<Proto_FriendsInfo> FriendsInfos;
        /// <summary>
        /// Every nickname list is optional; a null list writes nothing, so the receiver may get
        /// null for it.
        /// </summary>
        [ProtoMember(4, IsRequired = false)]
        public List<string> EstablishedRoleNicks;
        [ProtoMember(5, IsRequired = false)]
        public List<string> EstablishFailRoleNicks;
        [ProtoMember(6, IsRequired = false)]
        public List<string> RelievingRoleNicks;
        [ProtoMember(7, IsRequired = false)]
        public List<string> RelievedRoleNicks;
    }
}
