/*
 * Registers, for three groups of C# types, a loader with xLua's ObjectTranslator so that each
 * type's Lua binding is built only when Lua code first reaches that type, not all at once. Each
 * wrapInit method pairs a type with the __Register method of its matching wrap class and hands the
 * pair to DelayWrapLoader. The groups cover CSProto request and reply messages, a network command
 * type, and other client types such as SDK, plugin and drag or scroll settings.
 */
using XLua;
using UnityEngine;
using PP.Network;
namespace XLua.CSObjectWrap
{
    public partial class XLua_Gen_Initer_Register__
    {
        /// <summary>
        /// Covers the CSProto message types whose names end in _Req or _Ret, each paired with the
        /// wrap class named after it.
        /// </summary>
        private static void wrapInit23(LuaEnv luaenv, ObjectTranslator translator)
		{
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_CancelSpeedUpSp_Req), CSProtoC2S_Msg_CancelSpeedUpSp_ReqWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_FinishSpriteReaserch_Req), CSProtoC2S_Msg_FinishSpriteReaserch_ReqWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_CancelSpeedUpFr_Req), CSProtoC2S_Msg_CancelSpeedUpFr_ReqWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_ObtainAllMail_Req), CSProtoC2S_Msg_ObtainAllMail_ReqWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_FinishMapTravel_Req), CSProtoC2S_Msg_FinishMapTravel_ReqWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_OpenOtherActivity_Req), CSProtoC2S_Msg_OpenOtherActivity_ReqWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_OpenOtherActivity_Ret), CSProtoS2C_Msg_OpenOtherActivity_RetWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_AchieveAward_Ret), CSProtoS2C_Msg_AchieveAward_RetWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_MatchingFriends_Req), CSProtoC2S_Msg_MatchingFriends_ReqWrap.__Register);
        }
        private static void wrapInit24(LuaEnv luaenv, ObjectTranslator translator)
		{
		    // PkgCmd is nested inside ProtoHelper, so the full namespace path names it, and its
		    // wrap name joins those parts.
		    translator.DelayWrapLoader(typeof(PP.Network.ProtoHelper.PkgCmd), PPNetworkProtoHelperPkgCmdWrap.__Register);
				
	        translator.DelayWrapLoader(typeof(SaveImageStatus), SaveImageStatusWrap.__Register);
	        translator.DelayWrapLoader(typeof(IOSAdsPlugin), IOSAdsPluginWrap.__Register);
        }
        /// <summary>
        /// Each call files a loader under its own type, so entries can be added here independently
        /// of the others.
        /// </summary>
        private static void wrapInit25(LuaEnv luaenv, ObjectTranslator translator)
		{
	        translator.DelayWrapLoader(typeof(LoginType), LoginTypeWrap.__Register);
	        translator.DelayWrapLoader(typeof(UCShareSDK), UCShareSDKWrap.__Register);
	        translator.DelayWrapLoader(typeof(MySMSSDK), MySMSSDKWrap.__Register);
	        // Agent is nested in SwarmController; the wrap name joins the namespace and both type
	        // names.
	        translator.DelayWrapLoader(typeof(Swarm.SwarmController.Agent), SwarmSwarmControllerAgentWrap.__Register);
	        translator.DelayWrapLoader(typeof(MoveAnimation), MoveAnimationWrap.__Register);
	        translator.DelayWrapLoader(typeof(BgScrollType), BgScrollTypeWrap.__Register);
	        translator.DelayWrapLoader(typeof(BtnUpDownType), BtnUpDownTypeWrap.__Register);
	        translator.DelayWrapLoader(typeof(DragType), DragTypeWrap.__Register);
	        translator.DelayWrapLoader(typeof(DragMovePageType), DragMovePageTypeWrap.__Register);
        }
    }
}
