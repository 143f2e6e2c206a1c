/*
 * Holds one friend mail for protobuf-net serialization: id, text, envelope, receive time, status
 * and sender.
 */
using System;
using ProtoBuf;

namespace CSProto
{
    [ProtoContract]
    public class Proto_FriendsMail
    {
        [ProtoMember(1)]
        public long MailId { get; set; }

        [ProtoMember(2)]
        public string Content { get; set; }

        [ProtoMember(3)]
        public int EnvelopeId { get; set; }

        /// <summary>
        /// Nullable, so an unset receive time is omitted from the payload.
        /// </summary>
        [ProtoMember(4)]
        public DateTime? ReceiveDateTime { get; set; }

        [ProtoMember(5)]
        public int Status { get; set; }

        [ProtoMember(6)]
        public int SenderId { get; set; }
    }
}
