/*
 * Protobuf-net reply carrying bSucc and ErrorMsg under tags 1 and 2 and a nested Proto_PlantItem,
 * Plant, under tag 3.
 */
using UnityEngine;
using ProtoBuf;

namespace CSProto
{
	[global::ProtoBuf.ProtoContract()]
	public class S2C_Msg_GrowPlant_Ret
	{
		public S2C_Msg_GrowPlant_Ret() 
		{
		}
		
		[global::ProtoBuf.ProtoMember(1)]
		public bool bSucc;
		[global::ProtoBuf.ProtoMember(2)]
		public string ErrorMsg;
		[global::ProtoBuf.ProtoMember(3)]
		public Proto_PlantItem Plant;
	}
}
