/*
 * Server result of cancelling the tool research speed-up, with NextRequstLeftTime as a TimeSpan;
 * that field type is why System is imported.
 */
using System;
using ProtoBuf;
using XLua;
namespace CSProto
{
    // 取消加速研究工具
    [Hotfix]
    [ProtoContract]
    public class S2C_Msg_CancelSpeedUpFr_Ret
    {
        [ProtoMember(1, IsRequired = true)]
        public bool bSucc;
        [ProtoMember(2, IsRequired = false)]
        public string ErrorMsg;

        [ProtoMember(3, IsRequired = true)]
        public TimeSpan NextRequstLeftTime;

    }
}
