/*
 * Sprite energy speed-up result: the requested gids, the time left until the next refresh, and an
 * optional remaining time.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using XLua;
namespace CSProto
{
    // 加速研究精灵能量
    [Hotfix]
    [ProtoContract]
    public class S2C_Msg_SpeedUpSp_Ret
    {
        //操作执行成功否
        [ProtoMember(1, IsRequired = true)]
        public bool bSucc; 
        // 成功时的提示文本
        [ProtoMember(2, IsRequired = false)]
        public string ErrorMsg;
        [ProtoMember(3, IsRequired = true)]
        public List<int> RequstGids;
        [ProtoMember(4, IsRequired = true)]
        public TimeSpan NextRequstLeftTime;
        /// <summary>
        /// Nullable TimeSpan; null is left off the wire, unlike the required NextRequstLeftTime.
        /// </summary>
        [ProtoMember(5, IsRequired = false)]
        public TimeSpan? LeftTime;
    }
}
