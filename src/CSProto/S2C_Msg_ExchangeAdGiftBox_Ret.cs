/*
 * Trade-in gift box result: tickets gained, an optional goods list and the ad points left.
 */
using System.Collections.Generic;
using ProtoBuf;
using XLua;
namespace CSProto
{
    //以旧换新送出礼盒
    [Hotfix]
    [ProtoContract]
    public class S2C_Msg_ExchangeAdGiftBox_Ret
   {
       [ProtoMember(1, IsRequired = true)]
       public bool bSucc;
       [ProtoMember(2, IsRequired = false)]
       public string ErrorMsg;
       [ProtoMember(3, IsRequired = true)]
       public int Ticket;
       /// <summary>
       /// Optional; a null list sends no goods items.
       /// </summary>
       [ProtoMember(4, IsRequired = false)]
       public List<Proto_GoodsItem> GoodList;
       [ProtoMember(5, IsRequired = true)]
       public int LeftAdPoint;
    }
}
