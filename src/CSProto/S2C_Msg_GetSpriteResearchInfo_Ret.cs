using System;
using System.Collections.Generic;
using ProtoBuf;
using XLua;
namespace CSProto
{
    // 获取精灵研究信息
    [Hotfix]
    [ProtoContract]
    public class S2C_Msg_GetSpriteResearchInfo_Ret
    {
        //操作执行成功否
        [ProtoMember(1, IsRequired = true)]
        public bool bSucc;

        // 成功时的提示文本
        [ProtoMember(2, IsRequired = true)]
        public string ErrorMsg;
        //精灵能量数组
        [ProtoMember(3, IsRequired = true)]
        public List<Proto_GoodsItem> SpEnergyList;
        // 正在进行精灵研究
        [ProtoMember(4, IsRequired = true)]
        public bool bResearching;

        // 研究时间
        [ProtoMember(5, IsRequired = false)]
        public TimeSpan? LeftTime;
        // 总时间
        [ProtoMember(6, IsRequired = false)]
        public TimeSpan? TotalTime;
        // 已申请精灵能量ID
        [ProtoMember(7, IsRequired = false)]
        public List<int> RequstSpriteEnergyGids;

        // 研究工具
        [ProtoMember(8, IsRequired = false)]
        public Proto_SpriteComputeType Tool;
        //下次刷新时间
        [ProtoMember(9, IsRequired = false)]
        public TimeSpan? NextRequstLeftTime;
    }
}
