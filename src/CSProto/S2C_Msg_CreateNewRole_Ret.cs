/*
 * Protobuf-net reply carrying bSucc under tag 1, ErrorMsg under tag 2 and an integer RoleId under
 * tag 3.
 */
using UnityEngine;
using ProtoBuf;

namespace CSProto
{
	[global::ProtoBuf.ProtoContract()]
	public class S2C_Msg_CreateNewRole_Ret
	{
		public S2C_Msg_CreateNewRole_Ret() 
		{
		}
		
		[global::ProtoBuf.ProtoMember(1)]
		public bool bSucc;
		[global::ProtoBuf.ProtoMember(2)]
		public string ErrorMsg;
		[global::ProtoBuf.ProtoMember(3)]
		public int RoleId;
	 }
}
