/*
 * Protobuf-net reply with nine members under tags 1 to 9. It carries bSucc and ErrorMsg, nested
 * Proto_OutDoorUpdateData and Proto_RoleStatus objects, Proto_FriendType and Proto_SignState
 * values, and the integers FriendPosIndex, money and Ticket.
 */
using UnityEngine;
using ProtoBuf;

namespace CSProto
{
	[global::ProtoBuf.ProtoContract()]
	public class S2C_Msg_RefreshOutDoorLogic_Ret
	{
		
		[global::ProtoBuf.ProtoMember(1)]
		public bool bSucc;
		[global::ProtoBuf.ProtoMember(2)]
		public string ErrorMsg;
		[global::ProtoBuf.ProtoMember(3)]
		public Proto_OutDoorUpdateData OutDoorUpdateData;
		[global::ProtoBuf.ProtoMember(4)]
		public Proto_RoleStatus Status;
		[global::ProtoBuf.ProtoMember(5)]
		public Proto_FriendType FriendStatus;
		[global::ProtoBuf.ProtoMember(6)]
		public int FriendPosIndex;
		[global::ProtoBuf.ProtoMember(7)]
		public int money;
		[global::ProtoBuf.ProtoMember(8)]
		public int Ticket;
		[global::ProtoBuf.ProtoMember(9)]
		public Proto_SignState SignState;

		/// <summary>
		/// This constructor follows the fields, but the tags alone fix each member's wire identity.
		/// </summary>
		public S2C_Msg_RefreshOutDoorLogic_Ret() 
		{
		}
	}
}
