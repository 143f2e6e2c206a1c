/*
 * Holds one friend's full record for protobuf-net serialization: profile, counters, status, and
 * establish and relieve times. Tags 1 to 5 match Proto_FriendsBase in name and type.
 */
using System;
using ProtoBuf;

namespace CSProto
{
    [ProtoContract]
    public class Proto_FriendsInfo
    {
        [ProtoMember(1)]
        public int RoleId { get; set; }

        [ProtoMember(2)]
        public string Nick { get; set; }

        [ProtoMember(3)]
        public int Sex { get; set; }

        [ProtoMember(4)]
        public int PhotoID { get; set; }

        [ProtoMember(5)]
        public string Introduce { get; set; }

        [ProtoMember(6)]
        public int Identity { get; set; }

        [ProtoMember(7)]
        public int MailCount { get; set; }

        [ProtoMember(8)]
        public int Status { get; set; }

        [ProtoMember(9)]
        public DateTime EstablishDateTime { get; set; }

        /// <summary>
        /// Nullable, like tags 11 and 12, so a null value is left out of the payload and reads back
        /// as null.
        /// </summary>
        [ProtoMember(10)]
        public DateTime? RelieveDateTime { get; set; }

        [ProtoMember(11)]
        public TimeSpan? SurplusEstablishTime { get; set; }

        [ProtoMember(12)]
        public TimeSpan? SurplusRelieveTime { get; set; }

        [ProtoMember(13)]
        public double Days { get; set; }
    }
}
