/*
 * Empty protobuf-net contract; with no members it serializes to nothing.
 */
using UnityEngine;
using ProtoBuf;

namespace CSProto
{
	[global::ProtoBuf.ProtoContract()]
	public class S2C_Msg_RefreshGrassData_Ret
	{

		public S2C_Msg_RefreshGrassData_Ret() 
		{
		}
	}
	
}
