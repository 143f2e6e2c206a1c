/*
 * Pushed notice that flower research is finished, carrying money, amulet goods items and a
 * postcard item.
 */
using System.Collections.Generic;
using ProtoBuf;
using XLua;
namespace CSProto
{
    [Hotfix]
    //研究完成 
    [ProtoContract]
    public class S2C_Msg_FlowerResearchFinish_Notify
   {
       [ProtoMember(1, IsRequired = true)]
       public int Money;
       [ProtoMember(2, IsRequired = true)]
       public List<Proto_GoodsItem> Amulets;
       [ProtoMember(3, IsRequired = true)]
       public Proto_PostcardItem postcard;
      


    }
}
