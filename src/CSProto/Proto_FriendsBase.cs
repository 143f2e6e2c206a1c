/*
 * Holds a friend's basic profile and a match flag for protobuf-net serialization.
 */
using ProtoBuf;

namespace CSProto
{
    [ProtoContract]
    public class Proto_FriendsBase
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

        /// <summary>
        /// A bool on tag 6, while the same tag is an int Identity in Proto_FriendsInfo.
        /// </summary>
        [ProtoMember(6)]
        public bool MatchEnable { get; set; }
    }
}
