/*
 * Protobuf-net contract with five members under tags 1 to 5: Sender, Type, Index and Status as
 * integers, and ReceiveTime as a DateTime. Each member is a property over a private backing field,
 * so serialization reads and writes through the getters and setters, and those accessors do
 * nothing beyond storing and returning the value.
 */
using System;
using UnityEngine;
using ProtoBuf;

namespace CSProto
{
	[global::ProtoBuf.ProtoContract()]
	public class Proto_LetterDetail
	{
		public Proto_LetterDetail()
		{
		}
		
		private int _Sender;
		[global::ProtoBuf.ProtoMember(1)]
		public int Sender
		{
			get { return _Sender;}
			set { _Sender = value;}
		} 
		private int _Type;
		[global::ProtoBuf.ProtoMember(2)]
		public int Type
		{
			get { return _Type;}
			set { _Type = value;}
		} 
		private int _Index;
		[global::ProtoBuf.ProtoMember(3)]
		public int Index
		{
			get { return _Index;}
			set { _Index = value;}
		} 
		private int _Status;
		[global::ProtoBuf.ProtoMember(4)]
		public int Status
		{
			get { return _Status;}
			set { _Status = value;}
		} 
		private DateTime _ReceiveTime;
		[global::ProtoBuf.ProtoMember(5)]
		public DateTime ReceiveTime
		{
			get { return _ReceiveTime;}
			set { _ReceiveTime = value;}
		} 
	}
}
