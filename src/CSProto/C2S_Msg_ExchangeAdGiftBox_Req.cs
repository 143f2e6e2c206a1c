/*
 * Client hands in a gift box of the given level for trade-in.
 */
using ProtoBuf;
using XLua;
namespace CSProto
{
    //以旧换新送出礼盒
    [Hotfix]
    [ProtoContract]
    public class C2S_Msg_ExchangeAdGiftBox_Req
   {
       [ProtoMember(1, IsRequired = true)]//礼盒等级
       public int GiftBoxLv;
    }
}
