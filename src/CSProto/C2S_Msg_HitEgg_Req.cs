/*
 * Protobuf-net request carrying three integers: index under tag 1, HitCount under tag 2 and
 * PlayerHitCount under tag 3.
 */
using UnityEngine;
using ProtoBuf;

namespace CSProto
{
	[global::ProtoBuf.ProtoContract()]
	public class C2S_Msg_HitEgg_Req
	{			
		[global::ProtoBuf.ProtoMember(1)]
		public int index;
		[global::ProtoBuf.ProtoMember(2)]
		public int HitCount;
		[global::ProtoBuf.ProtoMember(3)]
		public int PlayerHitCount;
		public C2S_Msg_HitEgg_Req() 
		{
		}
	}
}
