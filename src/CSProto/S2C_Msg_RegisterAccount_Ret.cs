/*
 * Protobuf-net reply carrying a bool, bSucc, under tag 1 and a string, ErrorMsg, under tag 2.
 */
using UnityEngine;
using ProtoBuf;

namespace CSProto
{
	[global::ProtoBuf.ProtoContract()]
	public class S2C_Msg_RegisterAccount_Ret
	{
		public S2C_Msg_RegisterAccount_Ret() 
		{
		}
		
		[global::ProtoBuf.ProtoMember(1)]
		public bool bSucc;
		[global::ProtoBuf.ProtoMember(2)]
		public string ErrorMsg;
	 }
}
