/*
 * Protobuf-net message contracts for the friend circle feature: client-to-server requests and
 * server-to-client results, mostly in Req/Ret pairs. Most results start with bSucc and ErrorMsg,
 * and some add payload fields after them. The numeric tags decide the layout on the wire.
 * ProtoHelper finds each message class by building the name "CSProto." plus an enum type name, "_"
 * and the enum member name. A class must keep that exact name to be matched to a command number.
 */
namespace CSProto
{
	using System;
    using System.Collections.Generic;
    using ProtoBuf;

	//Server to Client: 亲友圈更新好友信息结果
	[global::ProtoBuf.ProtoContract()]
	public class S2C_Msg_UpdateFriendInfo_Ret
	{
		/// <summary>
		/// protobuf-net creates instances through this parameterless constructor. Classes without
		/// an explicit one get the compiler's default public constructor, which serves the same
		/// purpose.
		/// </summary>
		public S2C_Msg_UpdateFriendInfo_Ret() {}
		
		/// <summary>
		/// The tag number, not the field name, identifies each value on the wire. Changing or
		/// reusing a tag breaks compatibility with peers built against the old contract, while
		/// renaming a field does not.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1)]
		public bool bSucc;
		/// <summary>
		/// A null string is not written at all, so the receiver reads null rather than an empty
		/// string.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2)]
		public string ErrorMsg;
	}
	
	//Client to Server: 亲友圈匹配好友请求
	[global::ProtoBuf.ProtoContract()]
	public class C2S_Msg_MatchingFriends_Req
	{
		public C2S_Msg_MatchingFriends_Req() {}
		
		[global::ProtoBuf.ProtoMember(1)]
		public int RoleId;
		[global::ProtoBuf.ProtoMember(2)]
		public int Size;
	}
	
	//Server to Client: 亲友圈匹配列表
	[global::ProtoBuf.ProtoContract()]
	public class S2C_Msg_MatchingFriends_Ret
	{
		public S2C_Msg_MatchingFriends_Ret() {}
		
		[global::ProtoBuf.ProtoMember(1)]
		public bool bSucc;
		[global::ProtoBuf.ProtoMember(2)]
		public string ErrorMsg;
		/// <summary>
		/// protobuf-net writes nothing for a null or empty list. When no items arrive, the receiver
		/// leaves this field null, so readers must check for null before iterating.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3)]
		public List<Proto_FriendsBase> List;
	}
	
	//Client to Server: 亲友圈关系建立基础信息
	[global::ProtoBuf.ProtoContract()]
	public class C2S_RelationBase
	{
		/// <summary>
		/// The name lacks the "Msg_" part that ProtoHelper puts between the enum type name and the
		/// member name, so its command lookup can never resolve a command to this class.
		/// </summary>
		public C2S_RelationBase() {}
		
		[global::ProtoBuf.ProtoMember(1)]
		public int FromId;
		[global::ProtoBuf.ProtoMember(2)]
		public int ToId;
	}
	
	//Client to Server: 亲友圈解除关系请求
	[global::ProtoBuf.ProtoContract()]
	public class C2S_Msg_RelieveRelation_Req
	{

		[global::ProtoBuf.ProtoMember(1)]
		public int ToId;
	}
	
	//Server to Client: 亲友解除关系请求
	[global::ProtoBuf.ProtoContract()]
	public class S2C_Msg_RelieveRelation_Ret
	{
		[global::ProtoBuf.ProtoMember(1)]
		public bool bSucc;
		[global::ProtoBuf.ProtoMember(2)]
		public string ErrorMsg;
		[global::ProtoBuf.ProtoMember(3)]
		public int TargetRoleId;
		/// <summary>
		/// protobuf-net stores a TimeSpan in its own nested layout rather than as a plain integer.
		/// A peer built with another protobuf library needs a matching definition to read it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4)]
		public System.TimeSpan DeadLineDateTime;
	}

	//Client to Server: 亲友圈建立关系请求
	[global::ProtoBuf.ProtoContract()]
	public class C2S_Msg_EstablishRelation_Req
	{
		public C2S_Msg_EstablishRelation_Req() {}
		
		[global::ProtoBuf.ProtoMember(1)]
		public int FromId;
		[global::ProtoBuf.ProtoMember(2)]
		public int ToId;
		[global::ProtoBuf.ProtoMember(3)]
		public int Identity;
		[global::ProtoBuf.ProtoMember(4)]
		public int Like;
		[global::ProtoBuf.ProtoMember(5)]
		public int MailCount;
		/// <summary>
		/// A null nullable DateTime is left out of the message and reads back as null, so null
		/// means "no time set".
		/// </summary>
		[global::ProtoBuf.ProtoMember(6)]
		public System.DateTime? LastMailTime;
		[global::ProtoBuf.ProtoMember(7)]
		public int Status;
		[global::ProtoBuf.ProtoMember(8)]
		public System.DateTime? RelieveDateTime;
	}

	//Server to Client: 亲友圈建立关系结果
	[global::ProtoBuf.ProtoContract()]
	public class S2C_Msg_EstablishRelation_Ret
	{
		public S2C_Msg_EstablishRelation_Ret() {}
		
		[global::ProtoBuf.ProtoMember(1)]
		public bool bSucc;
		[global::ProtoBuf.ProtoMember(2)]
		public string ErrorMsg;
	}
	
	//Client to Server: 亲友圈发送好友邮件 
	[global::ProtoBuf.ProtoContract()]
	public class C2S_Msg_SendFriendMail_Req
	{
		[global::ProtoBuf.ProtoMember(1)]
		public int ReceiverId;
		[global::ProtoBuf.ProtoMember(2)]
		public string Content;
		[global::ProtoBuf.ProtoMember(3)]
		public int EnvelopeId;
		/// <summary>
		/// A null Uid is not written and comes back null on the other side.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4)]
		public long? Uid;
	}
	
	//Server to Client: 亲友圈发送好友邮件结果
	[global::ProtoBuf.ProtoContract()]
	public class S2C_Msg_SendFriendMail_Ret
	{
		public S2C_Msg_SendFriendMail_Ret() {}
		
		[global::ProtoBuf.ProtoMember(1)]
		public bool bSucc;
		[global::ProtoBuf.ProtoMember(2)]
		public string ErrorMsg;
		[global::ProtoBuf.ProtoMember(3)]
		public int MoneyCost;
		[global::ProtoBuf.ProtoMember(4)]
		public int TicketCost;
		[global::ProtoBuf.ProtoMember(5)]
		public int Type;
	}
	
	//Client to Server: 亲友圈保存邮件
	[global::ProtoBuf.ProtoContract()]
	public class C2S_Msg_SaveMail_Req
	{

		[global::ProtoBuf.ProtoMember(1)]
		public int ReceiverId;
		[global::ProtoBuf.ProtoMember(2)]
		public string Content;
		[global::ProtoBuf.ProtoMember(3)]
		public int EnvelopeId;
		[global::ProtoBuf.ProtoMember(4)]
		public long? Uid;
	}
	
	//Server to Client: 亲友圈保存邮件请求
	[global::ProtoBuf.ProtoContract()]
	public class S2C_Msg_SaveMail_Ret
	{
		public S2C_Msg_SaveMail_Ret() {}
		
		[global::ProtoBuf.ProtoMember(1)]
		public bool bSucc;
		[global::ProtoBuf.ProtoMember(2)]
		public string ErrorMsg;
	}
	
	//Client to Server: 亲友圈读取邮件请求
	[global::ProtoBuf.ProtoContract()]
	public class C2S_Msg_GetMail_Req
	{

		[global::ProtoBuf.ProtoMember(1)]
		public int ReceiverId;
	}
	
	//Server to Client: 亲友圈读取邮件请求
	[global::ProtoBuf.ProtoContract()]
	public class S2C_Msg_GetMail_Ret
	{
		public S2C_Msg_GetMail_Ret() {}
		
		[global::ProtoBuf.ProtoMember(1)]
		public bool bSucc;
		[global::ProtoBuf.ProtoMember(2)]
		public string ErrorMsg;
		[global::ProtoBuf.ProtoMember(3)]
		public string Content;
		[global::ProtoBuf.ProtoMember(4)]
		public int EnvelopeId;
		/// <summary>
		/// This Uid is a non-nullable long, so an absent value reads back as 0 rather than null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5)]
		public long Uid;
	}

	//Client to Server: 亲友圈邮件列表
	[global::ProtoBuf.ProtoContract()]
	public class C2S_Msg_FriendsMailList_Req
	{
		public C2S_Msg_FriendsMailList_Req() {}
		
		[global::ProtoBuf.ProtoMember(1)]
		public int SenderId;
		[global::ProtoBuf.ProtoMember(2)]
		public int Page;
	}

	//Server to Client: 亲友圈邮件列表结果请求
	[global::ProtoBuf.ProtoContract()]
	public class S2C_Msg_FriendsMailList_Ret
	{
		public S2C_Msg_FriendsMailList_Ret() {}
		
		[global::ProtoBuf.ProtoMember(1)]
		public bool bSucc;
		[global::ProtoBuf.ProtoMember(2)]
		public string ErrorMsg;
		[global::ProtoBuf.ProtoMember(3)]
		public List<Proto_FriendsMail> List;
		[global::ProtoBuf.ProtoMember(4)]
		public int MailSenderId;
		[global::ProtoBuf.ProtoMember(5)]
		public bool First;
	}

	//Client to Server: 更新友圈邮件状态请求
	[global::ProtoBuf.ProtoContract()]
	public class C2S_Msg_UpdateFriendMailStatus_Req
	{
		public C2S_Msg_UpdateFriendMailStatus_Req() {}
		
		[global::ProtoBuf.ProtoMember(1)]
		public long MailId;
		[global::ProtoBuf.ProtoMember(2)]
		public int Status;
	}

	//Server to Client: 更新亲友圈邮件状态请求
	[global::ProtoBuf.ProtoContract()]
	public class S2C_Msg_UpdateFriendMailStatus_Ret
	{
		public S2C_Msg_UpdateFriendMailStatus_Ret() {}
		
		[global::ProtoBuf.ProtoMember(1)]
		public bool bSucc;
		[global::ProtoBuf.ProtoMember(2)]
		public string ErrorMsg;
		/// <summary>
		/// A nested message that was not sent stays null after decoding.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3)]
		public Proto_FriendsMail Mail;
	}
}
