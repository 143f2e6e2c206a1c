using ProtoBuf;
using XLua;
namespace CSProto
{
    // 获取以旧换新信息
    [Hotfix]
    [ProtoContract]
    public class C2S_Msg_GetAdDataInfo_Req
   {
      


    }
}
