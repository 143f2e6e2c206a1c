/*
 * Defines the protobuf-net message contracts sent over a socket. C2S_ classes are requests and
 * S2C_ classes are replies or notifications. Most replies open with a success flag at tag 1 and an
 * error text at tag 2, then add payload fields from tag 3 on. Each class has a public
 * parameterless constructor that protobuf-net calls when it builds an instance while reading. That
 * constructor first checks a private static xLua DelegateBridge. When a hotfix is bound to it, the
 * new instance is passed to the bridge. Otherwise every field keeps its CLR default until the
 * serializer fills it.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace CSProto
{
	/// <summary>
	/// The number in each ProtoMember attribute is the field's wire tag, and both peers must agree
	/// on it. Renaming a field leaves the wire format alone. Renumbering or reusing a tag makes a
	/// peer with the old numbering put data in the wrong field or skip it.
	/// </summary>
	[ProtoContract()]
	public class S2C_Msg_TakeBackSprite_Ret
	{
		/// <summary>
		/// The static hook is copied into a local before the null test, so the test and the call
		/// use the same reference. With nothing bound, the constructor does no work: bSucc stays
		/// false and ErrorMsg stays null unless the incoming bytes set them.
		/// </summary>
		public S2C_Msg_TakeBackSprite_Ret()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		/// <summary>
		/// Under protobuf's default-value rules a false flag is normally left off the wire, and an
		/// absent tag decodes to false. A reply that lacks tag 1 therefore reads as a failure, in
		/// the same way as an explicit false.
		/// </summary>
		[ProtoMember(1)]
		public bool bSucc;
		/// <summary>
		/// This field is only written when it is non-null, so a successful reply usually leaves it
		/// null and callers should not assume a string.
		/// </summary>
		[ProtoMember(2)]
		public string ErrorMsg;
		/// <summary>
		/// There is one hook per class, shared by every instance. It is private and none of these
		/// classes writes it, so it stays null unless xLua's hotfix binding assigns it.
		/// </summary>
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class S2C_Msg_LetOutSprite_Ret
	{
		/// <summary>
		/// Uses the same hook pattern as the other contracts, so instances created by the
		/// deserializer also pass through any bound hotfix before their fields are read in.
		/// </summary>
		public S2C_Msg_LetOutSprite_Ret()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		[ProtoMember(1)]
		public bool bSucc;
		[ProtoMember(2)]
		public string ErrorMsg;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class S2C_Msg_GetSpriteHandBook_Ret
	{
		public S2C_Msg_GetSpriteHandBook_Ret()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		[ProtoMember(1)]
		public bool bSucc;
		[ProtoMember(2)]
		public string ErrorMsg;
		/// <summary>
		/// When there are no entries, a repeated field puts nothing on the wire. The constructor
		/// does not create the list either, so the receiver gets null rather than an empty list,
		/// and callers must null-check before iterating.
		/// </summary>
		[ProtoMember(3)]
		public List<Proto_SpriteHandbookItem> SpList;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class S2C_Msg_GetPlantSHandBook_Ret
	{
		public S2C_Msg_GetPlantSHandBook_Ret()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		[ProtoMember(1)]
		public bool bSucc;
		[ProtoMember(2)]
		public string ErrorMsg;
		/// <summary>
		/// Follows the same rule as the other repeated fields in this file: zero plant entries
		/// arrive as a null list, not an empty one.
		/// </summary>
		[ProtoMember(3)]
		public List<Proto_PlantHandbookItem> PlantHbList;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class S2C_Msg_Sign_Ret
	{
		public S2C_Msg_Sign_Ret()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		[ProtoMember(1)]
		public bool bSucc;
		[ProtoMember(2)]
		public string ErrorMsg;
		[ProtoMember(3)]
		public List<Proto_GoodsItem> goodsList;
		/// <summary>
		/// Ints use plain varint encoding by default, so a count of 300 takes two bytes after its
		/// tag and a count of 0 is omitted entirely. Every int field from tag 4 to tag 10 therefore
		/// reads 0 when the sender left it out.
		/// </summary>
		[ProtoMember(4)]
		public int SignCount;
		[ProtoMember(5)]
		public int Money;
		[ProtoMember(6)]
		public int Ticket;
		[ProtoMember(7)]
		public int Color;
		[ProtoMember(8)]
		public int Constellation;
		[ProtoMember(9)]
		public int SpriteId;
		/// <summary>
		/// Carries the same zero-means-absent rule as its neighbours, so a receiver cannot tell a
		/// real 0 from a value the sender never set.
		/// </summary>
		[ProtoMember(10)]
		public int Number;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class S2C_Msg_GetAllTitle_Ret
	{
		public S2C_Msg_GetAllTitle_Ret()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		[ProtoMember(1)]
		public bool bSucc;
		[ProtoMember(2)]
		public string ErrorMsg;
		/// <summary>
		/// Without IsPacked on the attribute, protobuf-net writes each id as its own tag-and-value
		/// pair. For example, three ids cost three tag bytes plus three varints. A null or empty
		/// list writes nothing and decodes as null.
		/// </summary>
		[ProtoMember(3)]
		public List<int> TitleList;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class S2C_Msg_ChangeCurrentTiltle_Ret
	{
		public S2C_Msg_ChangeCurrentTiltle_Ret()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		[ProtoMember(1)]
		public bool bSucc;
		[ProtoMember(2)]
		public string ErrorMsg;
		/// <summary>
		/// Echoes the id the server now holds. A 0 is sent as an absent field and still decodes to
		/// 0.
		/// </summary>
		[ProtoMember(3)]
		public int CurrentTiltleGid;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class S2C_Msg_GetFriendDetailInfo_Ret
	{
		public S2C_Msg_GetFriendDetailInfo_Ret()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		[ProtoMember(1)]
		public bool bSucc;
		[ProtoMember(2)]
		public string ErrorMsg;
		/// <summary>
		/// A reply with no friends decodes this list as null, because nothing is written for zero
		/// elements and the constructor allocates no list.
		/// </summary>
		[ProtoMember(3)]
		public List<Proto_FriendItem> FriendList;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	/// <summary>
	/// Has no members, so it serializes to a zero-length body. The socket layer's framing has to
	/// say which message it is, because the payload itself carries nothing.
	/// </summary>
	[ProtoContract()]
	public class C2S_Msg_GetSignInfo_Req
	{
		public C2S_Msg_GetSignInfo_Req()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class S2C_Msg_GetSignInfo_Ret
	{
		public S2C_Msg_GetSignInfo_Ret()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		[ProtoMember(1)]
		public bool bSucc;
		[ProtoMember(2)]
		public string ErrorMsg;
		/// <summary>
		/// A single nested message. If the sender omits it, the field stays null rather than
		/// holding an empty Proto_SignData.
		/// </summary>
		[ProtoMember(3)]
		public Proto_SignData SignData;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class S2C_Msg_GetSpecialty_Ret
	{
		public S2C_Msg_GetSpecialty_Ret()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		[ProtoMember(1)]
		public bool bSucc;
		[ProtoMember(2)]
		public string ErrorMsg;
		/// <summary>
		/// Differs from SpList only in casing, and it also decodes as null when the server sends no
		/// entries.
		/// </summary>
		[ProtoMember(3)]
		public List<Proto_SpecialtyHandbookItem> spList;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class C2S_Msg_ChangeSpriteLocation_Req
	{
		public C2S_Msg_ChangeSpriteLocation_Req()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		/// <summary>
		/// A bool used as a two-way selector. Because false is left off the wire, one of the two
		/// choices always travels as a missing tag and is recovered only through the default.
		/// </summary>
		[ProtoMember(1)]
		public bool GetOutOrTakeBack;
		[ProtoMember(2)]
		public int SpUID;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class S2C_Msg_ChangeSpriteLocation_Ret
	{
		public S2C_Msg_ChangeSpriteLocation_Ret()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		[ProtoMember(1)]
		public bool bSucc;
		[ProtoMember(2)]
		public string ErrorMsg;
		/// <summary>
		/// Echoes the request's SpUID under the name SpUId, together with the selector at tag 4, so
		/// a reply can be matched to the request that caused it.
		/// </summary>
		[ProtoMember(3)]
		public int SpUId;
		[ProtoMember(4)]
		public bool GetOutOrTakeBack;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class C2S_Msg_ExchangeCdkey_Req
	{
		public C2S_Msg_ExchangeCdkey_Req()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		/// <summary>
		/// Only a non-null key is written. A request built without setting it reaches the server
		/// with tag 1 missing.
		/// </summary>
		[ProtoMember(1)]
		public string CdKey;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class S2C_Msg_ExchangeCdkey_Ret
	{
		public S2C_Msg_ExchangeCdkey_Ret()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		[ProtoMember(1)]
		public bool bSucc;
		[ProtoMember(2)]
		public string ErrorMsg;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	/// <summary>
	/// Has no fields, so its arrival alone is the whole signal, and it decodes to an instance that
	/// carries no data.
	/// </summary>
	[ProtoContract()]
	public class S2C_Msg_ReceiveMail_Notify
	{
		public S2C_Msg_ReceiveMail_Notify()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class C2S_Msg_SpareChange_Req
	{
		public C2S_Msg_SpareChange_Req()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class S2C_Msg_SpareChange_Ret
	{
		public S2C_Msg_SpareChange_Ret()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		[ProtoMember(1)]
		public bool bSucc;
		[ProtoMember(2)]
		public string ErrorMsg;
		/// <summary>
		/// The enum travels as its underlying integer value. When the tag is absent, the field
		/// keeps the enum's zero value.
		/// </summary>
		[ProtoMember(3)]
		public Proto_SpareChangeType Type;
		[ProtoMember(4)]
		public int TicketCount;
		/// <summary>
		/// A single optional item that stays null when the server sends none, so it must be checked
		/// before its members are used.
		/// </summary>
		[ProtoMember(5)]
		public Proto_GoodsItem Goods;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class C2S_Msg_RenameRole_Req
	{
		public C2S_Msg_RenameRole_Req()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		/// <summary>
		/// Only a non-null name is written. The matching reply echoes a name at its own tag 3 in
		/// S2C_Msg_RenameRole_Ret.
		/// </summary>
		[ProtoMember(1)]
		public string NewName;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class C2S_Msg_FeedFriend_Req
	{
		public C2S_Msg_FeedFriend_Req()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		/// <summary>
		/// An id of 0 is omitted on the wire and read back as 0, so 0 cannot be told apart from an
		/// unset request.
		/// </summary>
		[ProtoMember(1)]
		public int GoodsGid;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class S2C_Msg_RenameRole_Ret
	{
		public S2C_Msg_RenameRole_Ret()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		[ProtoMember(1)]
		public bool bSucc;
		[ProtoMember(2)]
		public string ErrorMsg;
		[ProtoMember(3)]
		public string NewName;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class S2C_Msg_FeedFriend_Ret
	{
		public S2C_Msg_FeedFriend_Ret()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		[ProtoMember(1)]
		public bool bSucc;
		[ProtoMember(2)]
		public string ErrorMsg;
		/// <summary>
		/// The event list decodes as null when it is empty. Mood at tag 4 is a nested message and
		/// is null when absent.
		/// </summary>
		[ProtoMember(3)]
		public List<Proto_EventItem> Event;
		[ProtoMember(4)]
		public Proto_FriendMood Mood;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class C2S_Msg_FinishLookAds_Req
	{
		public C2S_Msg_FinishLookAds_Req()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class C2S_Msg_GetCommentsStatus_Req
	{
		public C2S_Msg_GetCommentsStatus_Req()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class C2S_Msg_GetGuideData_Req
	{
		public C2S_Msg_GetGuideData_Req()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class S2C_Msg_FinishLookAds_Ret
	{
		public S2C_Msg_FinishLookAds_Ret()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		[ProtoMember(1)]
		public bool bSucc;
		[ProtoMember(2)]
		public string ErrorMsg;
		[ProtoMember(3)]
		public List<Proto_EventItem> Event;
		/// <summary>
		/// A gain of 0 is not sent and decodes as 0, so the receiver sees the same value either
		/// way.
		/// </summary>
		[ProtoMember(4)]
		public int GainPoint;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class S2C_Msg_GetCommentsStatus_Ret
	{
		public S2C_Msg_GetCommentsStatus_Ret()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		[ProtoMember(1)]
		public bool bSucc;
		[ProtoMember(2)]
		public string ErrorMsg;
		/// <summary>
		/// Decodes to false both when the server sends false and when it sends nothing, so a failed
		/// reply with bSucc false also reads as unable to comment.
		/// </summary>
		[ProtoMember(3)]
		public bool bCanComment;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class S2C_Msg_GetGuideData_Ret
	{
		public S2C_Msg_GetGuideData_Ret()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		[ProtoMember(1)]
		public bool bSucc;
		[ProtoMember(2)]
		public string ErrorMsg;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class C2S_Msg_SetGuideData_Req
	{
		public C2S_Msg_SetGuideData_Req()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class C2S_Msg_ShareMsg_Req
	{
		public C2S_Msg_ShareMsg_Req()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class S2C_Msg_ShareMsg_Ret
	{
		public S2C_Msg_ShareMsg_Ret()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		[ProtoMember(1)]
		public bool bSucc;
		[ProtoMember(2)]
		public string ErrorMsg;
		[ProtoMember(3)]
		public bool bHaveAward;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class C2S_Msg_BreakIncubator_Req
	{
		public C2S_Msg_BreakIncubator_Req()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		/// <summary>
		/// Both ints default to 0. Index 0 is sent as no field at all yet decodes back to 0, so
		/// index 0 still round-trips correctly.
		/// </summary>
		[ProtoMember(1)]
		public int incubatorIndex;
		[ProtoMember(2)]
		public int ClickCount;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class C2S_Msg_SetIncubatorSprite_Req
	{
		public C2S_Msg_SetIncubatorSprite_Req()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		[ProtoMember(1)]
		public int incubatorIndex;
		/// <summary>
		/// The target incubator and the item id travel as two separate varint tags, and either one
		/// reads as 0 when it is not set.
		/// </summary>
		[ProtoMember(2)]
		public int gid;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class S2C_Msg_BreakIncubator_Ret
	{
		public S2C_Msg_BreakIncubator_Ret()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		[ProtoMember(1)]
		public bool bSucc;
		[ProtoMember(2)]
		public string ErrorMsg;
		/// <summary>
		/// Echoes the index from the request, so the client can tell which incubator the reply
		/// refers to when several requests are in flight.
		/// </summary>
		[ProtoMember(3)]
		public int incubatorIndex;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class S2C_Msg_SetIncubatorSprite_Ret
	{
		public S2C_Msg_SetIncubatorSprite_Ret()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		[ProtoMember(1)]
		public bool bSucc;
		[ProtoMember(2)]
		public string ErrorMsg;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class C2S_Msg_GetSpareChangeCount_Req
	{
		public C2S_Msg_GetSpareChangeCount_Req()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class S2C_Msg_GetSpareChangeCount_Ret
	{
		public S2C_Msg_GetSpareChangeCount_Ret()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		[ProtoMember(1)]
		public bool bSucc;
		[ProtoMember(2)]
		public string ErrorMsg;
		/// <summary>
		/// The count is an int and reads 0 both when the server reports zero and when it omits the
		/// tag.
		/// </summary>
		[ProtoMember(3)]
		public int SpareChangeCount;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class C2S_Msg_ReadFriendPlot_Req
	{
		public C2S_Msg_ReadFriendPlot_Req()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		[ProtoMember(1)]
		public int PlotIndex;
		/// <summary>
		/// The enum is written as its integer. The reply repeats PlotIndex and Type at tags 3 and
		/// 4, so the result can be matched to the plot it concerns.
		/// </summary>
		[ProtoMember(2)]
		public Proto_FriendType Type;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class S2C_Msg_ReadFriendPlot_Ret
	{
		public S2C_Msg_ReadFriendPlot_Ret()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		[ProtoMember(1)]
		public bool bSucc;
		[ProtoMember(2)]
		public string ErrorMsg;
		[ProtoMember(3)]
		public int PlotIndex;
		[ProtoMember(4)]
		public Proto_FriendType Type;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class C2S_Msg_ReadFriendLetter_Req
	{
		public C2S_Msg_ReadFriendLetter_Req()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		[ProtoMember(1)]
		public Proto_FriendType Type;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class S2C_Msg_ReadFriendLetter_Ret
	{
		public S2C_Msg_ReadFriendLetter_Ret()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		[ProtoMember(1)]
		public bool bSucc;
		[ProtoMember(2)]
		public string ErrorMsg;
		[ProtoMember(3)]
		public Proto_FriendType Type;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class C2S_Msg_GetFriendLetters_Req
	{
		public C2S_Msg_GetFriendLetters_Req()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class S2C_Msg_GetFriendLetters_Ret
	{
		public S2C_Msg_GetFriendLetters_Ret()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		[ProtoMember(1)]
		public bool bSucc;
		[ProtoMember(2)]
		public string ErrorMsg;
		[ProtoMember(3)]
		public List<Proto_Letter> List;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class C2S_Msg_UpdateFriendLetter_Req
	{
		public C2S_Msg_UpdateFriendLetter_Req()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		/// <summary>
		/// These four plain ints are all zero-omitted. Type is an int here, unlike the
		/// Proto_FriendType enum that the letter read messages use.
		/// </summary>
		[ProtoMember(1)]
		public int Sender;
		[ProtoMember(2)]
		public int Type;
		[ProtoMember(3)]
		public int Index;
		[ProtoMember(4)]
		public int Status;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class S2C_Msg_UpdateFriendLetter_Ret
	{
		public S2C_Msg_UpdateFriendLetter_Ret()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		[ProtoMember(1)]
		public bool bSucc;
		[ProtoMember(2)]
		public string ErrorMsg;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class C2S_Msg_GuideFinish_Req
	{
		public C2S_Msg_GuideFinish_Req()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		/// <summary>
		/// GuideType is sent as its integer value, and Gid is an ordinary varint that reads 0 when
		/// unset.
		/// </summary>
		[ProtoMember(1)]
		public GuideType Type;
		[ProtoMember(2)]
		public int Gid;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class S2C_Msg_GuideFinish_Ret
	{
		public S2C_Msg_GuideFinish_Ret()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		[ProtoMember(1)]
		public bool bSucc;
		[ProtoMember(2)]
		public string ErrorMsg;
		[ProtoMember(3)]
		public GuideType Type;
		/// <summary>
		/// Both lists follow this file's rule for empty repeated fields: with no events or goods,
		/// the receiver sees null.
		/// </summary>
		[ProtoMember(4)]
		public List<Proto_EventItem> NotifyData;
		[ProtoMember(5)]
		public List<Proto_GoodsItem> Goods;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class C2S_Msg_GetGoodsCount_Req
	{
		public C2S_Msg_GetGoodsCount_Req()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		/// <summary>
		/// Each requested id becomes its own repeated entry. A null or empty list sends a request
		/// with no ids.
		/// </summary>
		[ProtoMember(1)]
		public List<int> GidList;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class S2C_Msg_GetGoodsCount_Ret
	{
		public S2C_Msg_GetGoodsCount_Ret()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		[ProtoMember(1)]
		public bool bSucc;
		[ProtoMember(2)]
		public string ErrorMsg;
		/// <summary>
		/// protobuf-net writes a dictionary as repeated key/value entries, one per pair, with the
		/// key and value inside each entry. No entries at all decodes as a null dictionary, not an
		/// empty one.
		/// </summary>
		[ProtoMember(3)]
		public Dictionary<int, int> Gid2Count;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class C2S_Msg_CompoundSprite_Req
	{
		public C2S_Msg_CompoundSprite_Req()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		/// <summary>
		/// The two uids are independent varint fields, and either one reads 0 when unset.
		/// </summary>
		[ProtoMember(1)]
		public int Sp1Uid;
		[ProtoMember(2)]
		public int Sp2Uid;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	[ProtoContract()]
	public class S2C_Msg_CompoundSprite_Ret
	{
		public S2C_Msg_CompoundSprite_Ret()
		{
			XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp4(this);
			}
		}

		[ProtoMember(1)]
		public bool bSucc;
		[ProtoMember(2)]
		public string ErrorMsg;
		[ProtoMember(3)]
		public List<Proto_EventItem> Event;
		/// <summary>
		/// The two request uids are echoed at tags 4 and 5, so the reply can be matched to its
		/// request.
		/// </summary>
		[ProtoMember(4)]
		public int ReqSp1Uid;
		[ProtoMember(5)]
		public int ReqSp2Uid;
		/// <summary>
		/// The resulting sprite as one nested message. It is null when the server omits it, as it
		/// may on failure, so check bSucc and null first.
		/// </summary>
		[ProtoMember(6)]
		public Proto_SpriteItem spItem;
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}
}
