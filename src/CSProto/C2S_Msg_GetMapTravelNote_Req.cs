/*
 * Empty request to fetch the map travel notes; it carries no fields.
 */
using ProtoBuf;
using XLua;
namespace CSProto
{
    [Hotfix]
    //获取地图游记
    [ProtoContract]
    public class C2S_Msg_GetMapTravelNote_Req
    {
    }
}
