/*
 * Empty protobuf-net request; with no members its body is empty.
 */
using UnityEngine;
using ProtoBuf;

namespace CSProto
{
	[global::ProtoBuf.ProtoContract()]
	public class C2S_Msg_RefreshOutDoorLogic_Req
	{
		public C2S_Msg_RefreshOutDoorLogic_Req() 
		{
		}
	}
}
