/*
 * Protobuf-net request carrying two integers, PlantPosIndex under tag 1 and ManureGid under tag 2.
 */
using UnityEngine;
using ProtoBuf;

namespace CSProto
{
	[global::ProtoBuf.ProtoContract()]
	public class C2S_Msg_FertilizePlant_Req
	{			
		[global::ProtoBuf.ProtoMember(1)]
		public int PlantPosIndex;
		[global::ProtoBuf.ProtoMember(2)]
		public int ManureGid;
		public C2S_Msg_FertilizePlant_Req() 
		{
		}
	}
}
