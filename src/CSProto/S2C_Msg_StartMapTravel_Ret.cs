/*
 * Result of starting a map travel, echoing the map gid after the success flag and error text.
 */
using ProtoBuf;
using XLua;
namespace CSProto
{
    [Hotfix]
    //开始地图旅行
    [ProtoContract]
    public class S2C_Msg_StartMapTravel_Ret
    {
        [ProtoMember(1, IsRequired = true)]
        public bool bSucc;
        [ProtoMember(2, IsRequired = false)]
        public string ErrorMsg;
		[ProtoMember(3, IsRequired = true)]
		public int MapGid;
     
    }
}
