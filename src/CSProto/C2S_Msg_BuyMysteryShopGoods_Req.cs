/*
 * Protobuf-net request message carrying a single integer, Index, under wire tag 1.
 */
using System;
using UnityEngine;
using ProtoBuf;

namespace CSProto
{
	[global::ProtoBuf.ProtoContract()]
	public class C2S_Msg_BuyMysteryShopGoods_Req
	{
		public C2S_Msg_BuyMysteryShopGoods_Req() 
		{
		}
		
		[global::ProtoBuf.ProtoMember(1)]
		public int Index;
	}
}
