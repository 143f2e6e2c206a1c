/*
 * Pushed notice that sprite research is finished, carrying money, a postcard item and an optional
 * goods list.
 */
using System.Collections.Generic;
using ProtoBuf;
using XLua;
namespace CSProto
{
    [Hotfix]
    //精灵研完成
    [ProtoContract]
    public class S2C_Msg_SpriteReserchFinish_Notify
   {
       [ProtoMember(1, IsRequired = true)]
       public int Money;
       [ProtoMember(2, IsRequired = true)]
       public Proto_PostcardItem postcard;
       [ProtoMember(3, IsRequired = false)]
       public List<Proto_GoodsItem> ManuneList;
      


    }
}
