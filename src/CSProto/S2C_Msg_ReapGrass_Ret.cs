/*
 * Protobuf-net reply carrying bSucc and ErrorMsg under tags 1 and 2, then two integers, MoneyCount
 * under tag 3 and GoldCount under tag 4.
 */
using UnityEngine;
using ProtoBuf;

namespace CSProto
{
	[global::ProtoBuf.ProtoContract()]
	public class S2C_Msg_ReapGrass_Ret
	{
		public S2C_Msg_ReapGrass_Ret() 
		{
		}
		
		[global::ProtoBuf.ProtoMember(1)]
		public bool bSucc;
		[global::ProtoBuf.ProtoMember(2)]
		public string ErrorMsg;
		[global::ProtoBuf.ProtoMember(3)]
		public int MoneyCount;
		[global::ProtoBuf.ProtoMember(4)]
		public int GoldCount;
	}
	  
}
