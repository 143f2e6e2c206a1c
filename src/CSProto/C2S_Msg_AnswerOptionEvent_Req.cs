/*
 * Client reply to an option event, with the chosen answer sent as a short in tag 3.
 */
using ProtoBuf;
using XLua;
namespace CSProto
{
    [Hotfix]
    //回答选项事件
    [ProtoContract]
    public class C2S_Msg_AnswerOptionEvent_Req
   {
       [ProtoMember(1, IsRequired = true)]
       public bool bSucc;
       [ProtoMember(2, IsRequired = false)]
       public string ErrorMsg;
       [ProtoMember(3, IsRequired = true)]
       public short answer;
      


    }
}
