using ProtoBuf;
using XLua;
namespace CSProto
{
    //打开一个活动 给某某打开活动返回文本信息 排斥停止提示
    [Hotfix]
    [ProtoContract]
    public class C2S_Msg_OpenOtherActivity_Req
   {
      


    }
}
