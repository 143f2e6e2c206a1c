/*
 * Wraps a list of Proto_LetterDetail entries as one protobuf-net message.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace CSProto
{
    [ProtoContract]
    public class Proto_Letter
    {
        [ProtoMember(1)]
        public List<Proto_LetterDetail> Letters;
    }
}
