/*
 * Empty request to finish a map travel; it carries no fields.
 */
using ProtoBuf;
using XLua;
namespace CSProto
{
    [Hotfix]
    //完成地图旅行
    [ProtoContract]
    public class C2S_Msg_FinishMapTravel_Req
   {
      


    }
}
