/*
 * Protobuf-net request carrying a list of integers, ReqIndexList, under tag 1; the list stays null
 * unless it is set.
 */
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;

namespace CSProto
{
	[global::ProtoBuf.ProtoContract()]
	public class C2S_Msg_ReapGrass_Req
	{		
		
		[global::ProtoBuf.ProtoMember(1)]
		public List<int> ReqIndexList;
		public C2S_Msg_ReapGrass_Req()
		{
		}
	}
	  
}
