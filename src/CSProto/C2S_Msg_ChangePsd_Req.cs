/*
 * Protobuf-net request carrying three strings, Account, Password and NewPassWord, under tags 1 to
 * 3; any string left unset stays null.
 */
using UnityEngine;
using ProtoBuf;

namespace CSProto
{
	[global::ProtoBuf.ProtoContract()]
	public class C2S_Msg_ChangePsd_Req
	{			
		[global::ProtoBuf.ProtoMember(1)]
		public string Account;
		[global::ProtoBuf.ProtoMember(2)]
		public string Password;
		[global::ProtoBuf.ProtoMember(3)]
		public string NewPassWord;
		public C2S_Msg_ChangePsd_Req() 
		{
		}
	}
}
