/*
 * Starts a map travel on the map given by MapGid, which is a property rather than a field.
 */
using ProtoBuf;
using XLua;
namespace CSProto
{
    [Hotfix]
    //开始地图旅行
    [ProtoContract]
    public class C2S_Msg_StartMapTravel_Req
   {
       [ProtoMember(1, IsRequired = true)]
       public int MapGid { get; set; }
      


    }
}
