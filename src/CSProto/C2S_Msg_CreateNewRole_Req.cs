/*
 * Protobuf-net request carrying a string Name under tag 1 and a bool bMan under tag 2.
 */
using UnityEngine;
using ProtoBuf;

namespace CSProto
{
	[global::ProtoBuf.ProtoContract()]
	public class C2S_Msg_CreateNewRole_Req
	{		
		
		[global::ProtoBuf.ProtoMember(1)]
		public string Name;
		[global::ProtoBuf.ProtoMember(2)]
		public bool bMan;
		public C2S_Msg_CreateNewRole_Req() 
		{
		}
	}
}
