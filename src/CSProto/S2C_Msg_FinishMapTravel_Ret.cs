/*
 * Result of finishing a map travel, with an optional event item and an optional role status.
 */
using ProtoBuf;
using XLua;
namespace CSProto
{
    //完成地图旅行
    [Hotfix]
    [ProtoContract]
    public class S2C_Msg_FinishMapTravel_Ret
    {
        [ProtoMember(1, IsRequired = true)]
        public bool bSucc;
        [ProtoMember(2, IsRequired = false)]
        public string ErrorMsg;
        /// <summary>
        /// Both later fields are optional and may be missing from the reply.
        /// </summary>
        [ProtoMember(3, IsRequired = false)]
        public Proto_EventItem Event;
        [ProtoMember(4, IsRequired = false)]
        public Proto_RoleStatus RoleStatus;

    }
}
