/*
 * Server result of answering an option event: it echoes the answer and returns money, tickets,
 * goods and any follow-up events.
 */
using System.Collections.Generic;
using ProtoBuf;
using XLua;
namespace CSProto
{
    //回答选项事件
    [Hotfix]
    [ProtoContract]
    public class S2C_Msg_AnswerOptionEvent_Ret
   {
        [ProtoMember(1, IsRequired = true)]
        public bool bSucc;
        [ProtoMember(2, IsRequired = false)]
        public string ErrorMsg;
        [ProtoMember(3, IsRequired = true)]
        public int Money;
        [ProtoMember(4, IsRequired = true)]
        public int Ticket;
        /// <summary>
        /// An int-to-int map, which protobuf-net writes as repeated key/value pairs.
        /// </summary>
        [ProtoMember(5, IsRequired = true)]
        public Dictionary<int, int> Goods;
        /// <summary>
        /// Optional list; a null list writes no entries.
        /// </summary>
        [ProtoMember(6, IsRequired = false)]
        public List<Proto_MapTravelEvent> Event;
        [ProtoMember(7, IsRequired = true)]
        public short answer;
    }
}
