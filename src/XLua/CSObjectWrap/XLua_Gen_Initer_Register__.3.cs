namespace XLua.CSObjectWrap {
    public partial class XLua_Gen_Initer_Register__ {
        /// <summary>
        /// Queues a deferred loader for each message type rather than binding it now. A wrapper's
        /// __Register runs only when the scripts first touch its type, so types the scripts never
        /// use cost nothing at startup. Each entry is keyed by its type and does not depend on any
        /// other entry, so the order of lines carries no meaning. Entries can be moved or regrouped
        /// freely, provided each one is still reached when this method runs.
        /// </summary>
        private static void wrapInit21(LuaEnv luaenv, ObjectTranslator translator) {
            // Every entry pairs a CSProto type with the wrapper built for that exact type. The
            // wrapper's name is the namespace, the type name and "Wrap" joined together: CSProto +
            // S2C_Msg_Sign_Ret + Wrap gives CSProtoS2C_Msg_Sign_RetWrap. If the typeof and the
            // wrapper name differ, the scripts get that wrapper's members bound under the wrong
            // type. The cast to System.Action<System.IntPtr> picks the delegate form that
            // DelayWrapLoader takes. The IntPtr it later receives is the Lua state that the
            // wrapper registers into.
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_MarkDairyFavoriteOrNot_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_MarkDairyFavoriteOrNot_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GetPostcard_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_GetPostcard_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_RemovePostcard_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_RemovePostcard_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_TakeBackSprite_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_TakeBackSprite_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_LetOutSprite_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_LetOutSprite_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GetSpriteHandBook_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_GetSpriteHandBook_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GetPlantSHandBook_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_GetPlantSHandBook_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_Sign_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_Sign_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GetAllTitle_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_GetAllTitle_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_ChangeCurrentTiltle_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_ChangeCurrentTiltle_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GetFriendDetailInfo_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_GetFriendDetailInfo_RetWrap.__Register);
            // A C2S_..._Req is a message the client builds and sends, and its S2C_..._Ret is the
            // reply that follows. Scripts create the first and read the second, so both need an
            // entry. Here the pair sits on adjacent lines, but nothing relies on that.
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_GetSignInfo_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_GetSignInfo_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GetSignInfo_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_GetSignInfo_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GetSpecialty_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_GetSpecialty_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_ChangeSpriteLocation_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_ChangeSpriteLocation_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_ChangeSpriteLocation_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_ChangeSpriteLocation_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_ExchangeCdkey_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_ExchangeCdkey_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_ExchangeCdkey_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_ExchangeCdkey_RetWrap.__Register);
            // A Notify type is registered like any reply. It arrives from the server without a
            // request on the client side, so no C2S entry goes with it.
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_ReceiveMail_Notify), (System.Action<System.IntPtr>)CSProtoS2C_Msg_ReceiveMail_NotifyWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_SpareChange_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_SpareChange_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_SpareChange_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_SpareChange_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_RenameRole_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_RenameRole_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_FeedFriend_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_FeedFriend_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_RenameRole_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_RenameRole_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_FeedFriend_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_FeedFriend_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_FinishLookAds_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_FinishLookAds_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_GetCommentsStatus_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_GetCommentsStatus_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_GetGuideData_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_GetGuideData_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_FinishLookAds_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_FinishLookAds_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GetCommentsStatus_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_GetCommentsStatus_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GetGuideData_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_GetGuideData_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_SetGuideData_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_SetGuideData_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_ShareMsg_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_ShareMsg_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_ShareMsg_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_ShareMsg_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_BreakIncubator_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_BreakIncubator_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_SetIncubatorSprite_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_SetIncubatorSprite_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_BreakIncubator_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_BreakIncubator_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_SetIncubatorSprite_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_SetIncubatorSprite_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_GetSpareChangeCount_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_GetSpareChangeCount_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GetSpareChangeCount_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_GetSpareChangeCount_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_ReadFriendPlot_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_ReadFriendPlot_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_ReadFriendPlot_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_ReadFriendPlot_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_ReadFriendLetter_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_ReadFriendLetter_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_ReadFriendLetter_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_ReadFriendLetter_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_GetFriendLetters_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_GetFriendLetters_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GetFriendLetters_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_GetFriendLetters_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_UpdateFriendLetter_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_UpdateFriendLetter_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_UpdateFriendLetter_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_UpdateFriendLetter_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_GuideFinish_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_GuideFinish_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GuideFinish_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_GuideFinish_RetWrap.__Register);
            // This request's reply, S2C_Msg_GetGoodsCount_Ret, is the first entry of wrapInit22.
            // Both methods have to run before the scripts can build the request and also read its
            // reply.
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_GetGoodsCount_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_GetGoodsCount_ReqWrap.__Register);
        }
        /// <summary>
        /// Continues the same registration in the same form. Splitting the list across numbered
        /// methods keeps each method body short; the split point does not group anything by
        /// feature. The same rules hold here as in wrapInit21: one type per line, and the wrapper
        /// name must match the type.
        /// </summary>
        private static void wrapInit22(LuaEnv luaenv, ObjectTranslator translator) {
            // Second half of the GetGoodsCount pair whose request is registered at the end of
            // wrapInit21.
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GetGoodsCount_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_GetGoodsCount_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_CompoundSprite_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_CompoundSprite_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_CompoundSprite_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_CompoundSprite_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_UserInfo_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_UserInfo_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_UpgradSpriteScene_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_UpgradSpriteScene_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_UpgradSpriteScene_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_UpgradSpriteScene_RetWrap.__Register);
            // A server notice registered like any other reply. Its wrapper is bound only when a
            // script first touches this type, and until then nothing of it exists in the Lua
            // state.
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_Disconnected_Notify), (System.Action<System.IntPtr>)CSProtoS2C_Msg_Disconnected_NotifyWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_GetIndoorInfo_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_GetIndoorInfo_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GetIndoorInfo_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_GetIndoorInfo_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_Feedback_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_Feedback_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_Feedback_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_Feedback_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_GatherPlant_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_GatherPlant_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GatherPlant_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_GatherPlant_RetWrap.__Register);
            // The Blastball group lists all requests first and then all replies. Each reply still
            // has to be registered on its own; a request's entry does nothing for its reply.
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_GetBlastballBaseInfo_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_GetBlastballBaseInfo_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_AddBlastBallAtk_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_AddBlastBallAtk_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_AddBlastBallMoveSp_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_AddBlastBallMoveSp_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_AddBlastBallAtkSp_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_AddBlastBallAtkSp_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_AddEnergyBonus_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_AddEnergyBonus_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_BlastballPass_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_BlastballPass_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GetBlastballBaseInfo_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_GetBlastballBaseInfo_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_AddBlastBallAtk_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_AddBlastBallAtk_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_AddBlastBallMoveSp_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_AddBlastBallMoveSp_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_AddBlastBallAtkSp_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_AddBlastBallAtkSp_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_AddEnergyBonus_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_AddEnergyBonus_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_BlastballPass_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_BlastballPass_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_GetAllFlower_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_GetAllFlower_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GetAllFlower_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_GetAllFlower_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_StartResearchFlower_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_StartResearchFlower_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_StartResearchFlower_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_StartResearchFlower_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_GetResearchFlowerInfo_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_GetResearchFlowerInfo_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GetResearchFlowerInfo_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_GetResearchFlowerInfo_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_BlastballFailed_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_BlastballFailed_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_BlastballFailed_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_BlastballFailed_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_FeedSprite_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_FeedSprite_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_SpeedUpSprite_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_SpeedUpSprite_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_ReapSprite_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_ReapSprite_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_GetAllSpriteEnegy_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_GetAllSpriteEnegy_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_StartResearchSpriteEnegy_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_StartResearchSpriteEnegy_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_FeedSprite_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_FeedSprite_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_SpeedUpSprite_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_SpeedUpSprite_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_ReapSprite_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_ReapSprite_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GetAllSpriteEnegy_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_GetAllSpriteEnegy_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_StartResearchSpriteEnegy_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_StartResearchSpriteEnegy_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_CollectAllFlower_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_CollectAllFlower_ReqWrap.__Register);
            // Type and wrapper names are used exactly as they stand. A new entry must copy both
            // spellings character for character from the CSProto type, or the typeof and the
            // wrapper will not refer to the same message.
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_SpeedUpFr_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_SpeedUpFr_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_RemovePlant_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_RemovePlant_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_CollectAllFlower_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_CollectAllFlower_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_SpeedUpFr_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_SpeedUpFr_RetWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_FinishFlowerReaserch_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_FinishFlowerReaserch_ReqWrap.__Register);
            translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_FinishFlowerReaserch_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_FinishFlowerReaserch_RetWrap.__Register);
            // The reply to this request is not registered in this method. Adding it here, or in
            // any method that runs, makes it available the same lazy way.
            translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_GetSpriteResearchInfo_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_GetSpriteResearchInfo_ReqWrap.__Register);
        }
    }
}
