/*
 * Protobuf-net reply carrying bSucc and ErrorMsg under tags 1 and 2, a nested Proto_PlantItem,
 * PtItem, under tag 3 and an integer, ManuneGid, under tag 4.
 */
using UnityEngine;
using ProtoBuf;

namespace CSProto
{
	[global::ProtoBuf.ProtoContract()]
	public class S2C_Msg_FertilizePlant_Ret
	{
		public S2C_Msg_FertilizePlant_Ret() 
		{
		}
		
		[global::ProtoBuf.ProtoMember(1)]
		public bool bSucc;
		[global::ProtoBuf.ProtoMember(2)]
		public string ErrorMsg;
		[global::ProtoBuf.ProtoMember(3)]
		public Proto_PlantItem PtItem;
		[global::ProtoBuf.ProtoMember(4)]
		public int ManuneGid;

	}
}
