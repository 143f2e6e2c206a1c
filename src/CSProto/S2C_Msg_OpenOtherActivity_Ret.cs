/*
 * Result of opening an activity: a success flag and optional error text in tags 1 and 2.
 */
using ProtoBuf;
using XLua;
namespace CSProto
{
    //打开一个活动 给某某打开活动返回文本信息 排斥停止提示
    [Hotfix]
    [ProtoContract]
    public class S2C_Msg_OpenOtherActivity_Ret
   {
       [ProtoMember(1, IsRequired = true)]
       public bool bSucc;
       [ProtoMember(2, IsRequired = false)]
       public string ErrorMsg;
      


    }
}
