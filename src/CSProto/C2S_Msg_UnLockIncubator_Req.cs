/*
 * Protobuf-net request carrying one integer, index, under wire tag 1.
 */
using UnityEngine;
using ProtoBuf;

namespace CSProto
{
	[global::ProtoBuf.ProtoContract()]
	public class C2S_Msg_UnLockIncubator_Req
	{		

		[global::ProtoBuf.ProtoMember(1)]
		public int index;
		public C2S_Msg_UnLockIncubator_Req() 
		{
		}
	}
}
