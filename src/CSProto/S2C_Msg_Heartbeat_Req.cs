/*
 * Empty protobuf-net contract; with no members its body is empty.
 */
using UnityEngine;
using ProtoBuf;

namespace CSProto
{
	[global::ProtoBuf.ProtoContract()]
	public class S2C_Msg_Heartbeat_Req
	{
		public S2C_Msg_Heartbeat_Req()
		{
		}
	}
}
