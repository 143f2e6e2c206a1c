/*
 * Empty protobuf-net contract; with no members it carries no payload.
 */
using UnityEngine;
using ProtoBuf;

namespace CSProto
{
	[global::ProtoBuf.ProtoContract()]
	public class S2C_Msg_GetPlantData_Ret
	{
		public S2C_Msg_GetPlantData_Ret() {}
	}
}
