/*
 * Holds one achievement upgrade record for protobuf-net serialization.
 */
using System;
using ProtoBuf;

namespace CSProto
{
    [ProtoContract]
    public class Proto_AchievementUpgradeInfo
    {
        /// <summary>
        /// Tag numbers, not names, identify members on the wire; renumbering breaks existing
        /// payloads.
        /// </summary>
        [ProtoMember(1)]
        public DateTime FinishDateTime { get; set; }

        [ProtoMember(2)]
        public int AchievementFinishType { get; set; }

        [ProtoMember(3)]
        public int AfterStar { get; set; }

        [ProtoMember(4)]
        public int Gid { get; set; }
    }
}
