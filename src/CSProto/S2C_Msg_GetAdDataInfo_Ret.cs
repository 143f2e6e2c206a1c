/*
 * Trade-in info result: total ad points, plus the daily maximum count and today's count.
 */
using ProtoBuf;
using XLua;
namespace CSProto
{
    // 获取以旧换新信息
    [Hotfix]
    [ProtoContract]
    public class S2C_Msg_GetAdDataInfo_Ret
   {
       [ProtoMember(1, IsRequired = true)]
       public bool bSucc;
       [ProtoMember(2, IsRequired = false)]
       public string ErrorMsg;
       [ProtoMember(3, IsRequired = true)]
       public int TotalAdPoint;
       [ProtoMember(4, IsRequired = true)]
       public int MaxCount;
       [ProtoMember(5, IsRequired = true)]
       public int TodayCount;
      


    }
}
