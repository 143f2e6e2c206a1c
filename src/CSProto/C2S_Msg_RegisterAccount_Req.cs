/*
 * Protobuf-net request carrying Account and Password strings under tags 1 and 2, an integer CP
 * under tag 3, and IMEI and PhoneType strings under tags 4 and 5.
 */
using UnityEngine;
using ProtoBuf;

namespace CSProto
{
	[global::ProtoBuf.ProtoContract()]
	public class C2S_Msg_RegisterAccount_Req
	{
		public C2S_Msg_RegisterAccount_Req() 
		{
		}
		
		[global::ProtoBuf.ProtoMember(1)]
		public string Account;
		[global::ProtoBuf.ProtoMember(2)]
		public string Password;
		[global::ProtoBuf.ProtoMember(3)]
		public int CP;
		[global::ProtoBuf.ProtoMember(4)]
		public string IMEI;
		[global::ProtoBuf.ProtoMember(5)]
		public string PhoneType;
	}
}
