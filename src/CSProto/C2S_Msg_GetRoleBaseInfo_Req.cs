/*
 * Empty protobuf-net contract; with no members it serializes to nothing.
 */
using UnityEngine;
using ProtoBuf;

namespace CSProto
{
	[global::ProtoBuf.ProtoContract()]
	public class C2S_Msg_GetRoleBaseInfo_Req
	{
		public C2S_Msg_GetRoleBaseInfo_Req() 
		{
		}
	}
}
