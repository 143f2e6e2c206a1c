/*
 * Protobuf-net request carrying four strings, Account, Password, IMEI and PhoneType, under tags 1
 * to 4, plus an integer ChannelId under tag 5.
 */
using UnityEngine;
using ProtoBuf;

namespace CSProto
{
	[global::ProtoBuf.ProtoContract()]
	public class C2S_Msg_LoginAccount_Req
	{			
		[global::ProtoBuf.ProtoMember(1)]
		public string Account;
		[global::ProtoBuf.ProtoMember(2)]
		public string Password;
		[global::ProtoBuf.ProtoMember(3)]
		public string IMEI;
		[global::ProtoBuf.ProtoMember(4)]
		public string PhoneType;
		[global::ProtoBuf.ProtoMember(5)]
		public int ChannelId;
		public C2S_Msg_LoginAccount_Req() 
		{
		}
	}
}
