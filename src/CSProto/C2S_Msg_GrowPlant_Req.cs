/*
 * Protobuf-net request carrying one integer, PlantPosIndex, under wire tag 1.
 */
using UnityEngine;
using ProtoBuf;

namespace CSProto
{
	[global::ProtoBuf.ProtoContract()]
	public class C2S_Msg_GrowPlant_Req
	{			
		[global::ProtoBuf.ProtoMember(1)]
		public int PlantPosIndex;
		public C2S_Msg_GrowPlant_Req() 
		{
		}
	}
}
