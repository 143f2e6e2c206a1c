/*
 * Gives Lua scripts access to a set of CSProto message types by pairing each type with the static
 * __Register method of its wrapper class through xLua's ObjectTranslator. Registration is
 * deferred: DelayWrapLoader only records the loader, and xLua runs it against the Lua state the
 * first time the type is needed from Lua. Both methods follow the same pattern, and every call
 * keys on a different type.
 */
namespace XLua.CSObjectWrap {
    public partial class XLua_Gen_Initer_Register__ {
        /// <summary>
        /// Queues one loader per line for ten CSProto types, so nothing is bound into Lua until one
        /// of these loaders actually runs.
        /// </summary>
        private static void wrapInit21(LuaEnv luaenv, ObjectTranslator translator) {
            // The cast selects the Action<IntPtr> delegate type that DelayWrapLoader expects, and
            // the loader later receives the raw Lua state pointer.
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_FeedFriend_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_FeedFriend_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_FeedFriend_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_FeedFriend_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_FinishLookAds_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_FinishLookAds_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GetGuideData_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_GetGuideData_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_BreakIncubator_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_BreakIncubator_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_ReadFriendPlot_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_ReadFriendPlot_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_ReadFriendPlot_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_ReadFriendPlot_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_ReadFriendLetter_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_ReadFriendLetter_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_ReadFriendLetter_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_ReadFriendLetter_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GuideFinish_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_GuideFinish_RetWrap.__Register);
        }
        /// <summary>
        /// Same pattern for eight more types, with each type getting its own wrapper class and
        /// loader.
        /// </summary>
        private static void wrapInit22(LuaEnv luaenv, ObjectTranslator translator) {
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_UserInfo_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_UserInfo_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_UpgradSpriteScene_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_UpgradSpriteScene_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GetIndoorInfo_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_GetIndoorInfo_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_Feedback_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_Feedback_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_FeedSprite_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_FeedSprite_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_ReapSprite_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_ReapSprite_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_FeedSprite_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_FeedSprite_RetWrap.__Register);
            // Each wrapper class name is the type name prefixed with CSProto and suffixed with
            // Wrap, so a type name here must match its generated wrapper exactly, spelling
            // included.
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_FinishFlowerReaserch_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_FinishFlowerReaserch_ReqWrap.__Register);
        }
    }
}
