/*
 * Protobuf-net reply carrying bSucc, ErrorMsg and a 64-bit MailId under tags 1, 2 and 3.
 */
using UnityEngine;
using ProtoBuf;

namespace CSProto
{
	[global::ProtoBuf.ProtoContract()]
	public class S2C_Msg_ObtainMail_Ret
	{
		public S2C_Msg_ObtainMail_Ret() 
		{
		}
		
		[global::ProtoBuf.ProtoMember(1)]
		public bool bSucc;
		[global::ProtoBuf.ProtoMember(2)]
		public string ErrorMsg;
		[global::ProtoBuf.ProtoMember(3)]
		public long MailId;
	}
}
