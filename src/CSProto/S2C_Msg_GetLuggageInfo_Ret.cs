/*
 * Protobuf-net reply carrying bSucc and ErrorMsg under tags 1 and 2 and a list of
 * Proto_GoodsWithIndex under tag 3; a list with no entries arrives as null.
 */
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;

namespace CSProto
{
	[global::ProtoBuf.ProtoContract()]
	public class S2C_Msg_GetLuggageInfo_Ret
	{
		public S2C_Msg_GetLuggageInfo_Ret() 
		{
		}
		
		[global::ProtoBuf.ProtoMember(1)]
		public bool bSucc;
		[global::ProtoBuf.ProtoMember(2)]
		public string ErrorMsg;
		[global::ProtoBuf.ProtoMember(3)]
		public List<Proto_GoodsWithIndex> GoodsList;
	}
}
