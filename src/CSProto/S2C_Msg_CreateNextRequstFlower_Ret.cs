/*
 * Server result of refreshing flower research energy, listing the requested flower gids in tag 3.
 */
using System.Collections.Generic;
using ProtoBuf;
using XLua;
namespace CSProto
{
    // 刷新花期研究能量
    [Hotfix]
    [ProtoContract]
    public class S2C_Msg_CreateNextRequstFlower_Ret
    {
        //操作执行成功否
        [ProtoMember(1, IsRequired = true)]
        public bool bSucc;

        // 成功时的提示文本
        [ProtoMember(2, IsRequired = false)]
        public string ErrorMsg;
        /// <summary>
        /// A repeated field, so the order of the gids is kept on the wire.
        /// </summary>
        [ProtoMember(3, IsRequired = true)]
        public List<int> RequstFlowerGids;
    }
}
