/*
 * Server result of refreshing sprite energy, returning the requested sprite energy gids as a list
 * of ints.
 */
using System.Collections.Generic;
using ProtoBuf;
using XLua;
namespace CSProto
{
    //刷新精灵能量
    [Hotfix]
    [ProtoContract]
    public class S2C_Msg_CreateNextRequstSpEnergy_Ret
   {
       [ProtoMember(1, IsRequired = true)]
       public bool bSucc;
       [ProtoMember(2, IsRequired = false)]
       public string ErrorMsg;
       [ProtoMember(3, IsRequired = true)]
       public List<int> RequstSpEnergyGids;

   }
}
