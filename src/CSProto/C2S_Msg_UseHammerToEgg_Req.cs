/*
 * Protobuf-net request carrying two integers, TargetIncubatorIndex under tag 1 and HammerGid under
 * tag 2.
 */
using UnityEngine;
using ProtoBuf;

namespace CSProto
{
	[global::ProtoBuf.ProtoContract()]
	public class C2S_Msg_UseHammerToEgg_Req
	{					
		[global::ProtoBuf.ProtoMember(1)]
		public int TargetIncubatorIndex;
		[global::ProtoBuf.ProtoMember(2)]
		public int HammerGid;
		
		public C2S_Msg_UseHammerToEgg_Req() 
		{
		}
	}
	   
}
