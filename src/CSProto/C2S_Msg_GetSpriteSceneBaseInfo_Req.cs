/*
 * Protobuf-net request with no members, so it serializes to zero bytes.
 */
using UnityEngine;
using ProtoBuf;

namespace CSProto
{
	[global::ProtoBuf.ProtoContract()]
	public class C2S_Msg_GetSpriteSceneBaseInfo_Req
	{
		public C2S_Msg_GetSpriteSceneBaseInfo_Req() 
		{
		}
	}
}
