/*
 * Empty protobuf-net request with no members, so it serializes to zero bytes.
 */
using UnityEngine;
using ProtoBuf;

namespace CSProto
{
	[global::ProtoBuf.ProtoContract()]
	public class C2S_Msg_Dolottery_Req
	{
		public C2S_Msg_Dolottery_Req(){

		}
	}
}
