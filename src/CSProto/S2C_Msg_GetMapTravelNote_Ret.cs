/*
 * Map travel note result: the event list, an optional current event, a finish flag, the map type,
 * an index and two times.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using XLua;
namespace CSProto
{
    //获取地图游记
    [Hotfix]
    [ProtoContract]
    public class S2C_Msg_GetMapTravelNote_Ret
    {
        [ProtoMember(1, IsRequired = true)]
        public bool bSucc;
        [ProtoMember(2, IsRequired = false)]
        public string ErrorMsg;
        [ProtoMember(3, IsRequired = false)]
        public List<Proto_MapTravelEvent> EventList;
        [ProtoMember(4, IsRequired = false)]
        public Proto_EventItem Event;
        /// <summary>
        /// Required, so protobuf-net still writes false.
        /// </summary>
        [ProtoMember(5, IsRequired = true)]
        public bool bCanFinish;
        [ProtoMember(6, IsRequired = true)]
        public Proto_MapTravelType TravelMap;
        [ProtoMember(7, IsRequired = true)]
        public int Index;
        /// <summary>
        /// CurrentTime and StartTime come in the same reply, so their difference gives the time
        /// since the start on one clock.
        /// </summary>
        [ProtoMember(8, IsRequired = true)]
        public DateTime CurrentTime;
        [ProtoMember(9, IsRequired = true)]
        public DateTime StartTime;

    }
}
