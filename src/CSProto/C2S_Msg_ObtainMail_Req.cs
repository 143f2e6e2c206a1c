/*
 * Protobuf-net request carrying a 64-bit integer, MailID, under wire tag 1.
 */
using UnityEngine;
using ProtoBuf;

namespace CSProto
{
	[global::ProtoBuf.ProtoContract()]
	public class C2S_Msg_ObtainMail_Req
	{
		public C2S_Msg_ObtainMail_Req() 
		{
		}
		
		[global::ProtoBuf.ProtoMember(1)]
		public long MailID;
	}
}
