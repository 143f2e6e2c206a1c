/*
 * Protobuf-net reply with eighteen members under tags 1 to 18. It opens with bSucc and ErrorMsg,
 * then carries role fields such as Name, Money and Ticket, nested Proto_RoleStatus and
 * Proto_OutDoorFullData objects, a Proto_EventItem list, and several flags and counters.
 */
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;

namespace CSProto
{
	[global::ProtoBuf.ProtoContract()]
	public class S2C_Msg_GetRoleBaseInfo_Ret
	{
		public S2C_Msg_GetRoleBaseInfo_Ret() 
		{
		}
		
		[global::ProtoBuf.ProtoMember(1)]
		public bool bSucc;
		[global::ProtoBuf.ProtoMember(2)]
		public string ErrorMsg;
		[global::ProtoBuf.ProtoMember(3)]
		public string Name;
		[global::ProtoBuf.ProtoMember(4)]
		public bool bMan;
		[global::ProtoBuf.ProtoMember(5)]
		public int Money;
		[global::ProtoBuf.ProtoMember(6)]
		public int Ticket;
		[global::ProtoBuf.ProtoMember(7)]
		public bool bVip;
		[global::ProtoBuf.ProtoMember(8)]
		public int VipLeftDay;
		[global::ProtoBuf.ProtoMember(9)]
		public bool bAutoHarvest;
		[global::ProtoBuf.ProtoMember(10)]
		public int AutoHarvestCount;
		[global::ProtoBuf.ProtoMember(11)]
		public Proto_RoleStatus Status;
		[global::ProtoBuf.ProtoMember(12)]
		public Proto_OutDoorFullData OutDoorData;
		[global::ProtoBuf.ProtoMember(13)]
		public List<Proto_EventItem> NotifyData;
		[global::ProtoBuf.ProtoMember(14)]
		public int GuideInfo;
		/// <summary>
		/// Nullable, so a null CurrentTitle is not written, and a message without tag 15 reads back
		/// as null rather than 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(15)]
		public int? CurrentTitle;
		[global::ProtoBuf.ProtoMember(16)]
		public bool bHaveFirstCharge;
		[global::ProtoBuf.ProtoMember(17)]
		public bool bCanLookAd;
		[global::ProtoBuf.ProtoMember(18)]
		public int AdPoint;
	}
}
