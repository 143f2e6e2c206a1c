/*
 * Protobuf-net request carrying a single integer, Index, under wire tag 1.
 */
using System;
using UnityEngine;
using ProtoBuf;

namespace CSProto
{
	[global::ProtoBuf.ProtoContract()]
	public class C2S_Msg_UpgradIncubator_Req
	{		
		
		[global::ProtoBuf.ProtoMember(1)]
		public int Index;
		public C2S_Msg_UpgradIncubator_Req()
		{
		}
	}
}
