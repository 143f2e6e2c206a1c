/*
 * Exposes the WindowDef enum to Lua through xLua. __Register builds a class table for one Lua
 * state, stores each named WindowDef value in it under its name, and adds a __CastFrom function.
 * Registration opens the instance-side and class-side tables with Begin calls and closes them with
 * End calls. Every field write sits between BeginClassRegister and EndClassRegister because it
 * addresses the class table by relative stack index. Both methods look up the translator from the
 * Lua state they are given rather than keeping it in a field. __CastFrom checks the Lua type of
 * its first argument, casts numbers directly and matches strings against the same 98 names that
 * __Register stores, raising a Lua error for anything else.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static members. The public parameterless constructor does no work, and all
    /// behaviour comes from __Register and the native-callable __CastFrom.
    /// </summary>
    public class WindowDefWrap 
    {
		
		
        
        
        static XLua.LuaDLL.lua_CSFunction __CastFrom_xlua_st_;
		
        
		
		public WindowDefWrap() {}
		
		
		
		/// <summary>
		/// Runs once for each Lua state that should see WindowDef, because the values are stored in
		/// that state's own class table. The stack stays balanced only if each Begin call is
		/// matched by its End call, so any new field belongs between BeginClassRegister and
		/// EndClassRegister.
		/// </summary>
		public static void __Register(RealStatePtr L)
		{
		    // Resolves the ObjectTranslator tied to this Lua state. The values pushed below go
		    // through this translator, so they belong to the same state whose table they are
		    // stored in.
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Opens the per-instance side with zero metamethods, methods, getters and setters,
			// since this wrapper gives a WindowDef value no members of its own. The trailing -1 is
			// passed as the type id argument.
			Utils.BeginObjectRegister(typeof(WindowDef), L, translator, 0, 0, 0, 0, -1);
			
			// Closes the instance side without custom index or newindex fallbacks. All five
			// trailing arguments are null because nothing was registered for instances above.
			Utils.EndObjectRegister(typeof(WindowDef), L, translator,
                null, 
                null, 
                null,
                null, null);

            // Opens the class table with no constructor function (the null) and a field count of
            // 99, which equals the 98 enum names registered below plus __CastFrom. The two zeros
            // mean there are no static properties with getters or setters. While this registration
            // is open the class table is addressed at stack index -4, which is why every write
            // below uses -4.
            Utils.BeginClassRegister(typeof(WindowDef), L, null, 99, 0, 0);
			// Each RegisterObject call pushes the key string and the WindowDef value through the
			// translator and stores the pair in the class table. Reading WindowDef.None in Lua
			// therefore finds a value already stored at registration time. None is stored as the
			// enum member like every other name, not as Lua nil.
			Utils.RegisterObject(L, translator, -4, "None", WindowDef.None);
            Utils.RegisterObject(L, translator, -4, "HelpUI", WindowDef.HelpUI);
            Utils.RegisterObject(L, translator, -4, "InsideRoomUI", WindowDef.InsideRoomUI);
            Utils.RegisterObject(L, translator, -4, "MessageBoxUI", WindowDef.MessageBoxUI);
            Utils.RegisterObject(L, translator, -4, "PackageUI", WindowDef.PackageUI);
            Utils.RegisterObject(L, translator, -4, "PayUI", WindowDef.PayUI);
            Utils.RegisterObject(L, translator, -4, "MailUI", WindowDef.MailUI);
            Utils.RegisterObject(L, translator, -4, "MailDetailUI", WindowDef.MailDetailUI);
            Utils.RegisterObject(L, translator, -4, "TipsUI", WindowDef.TipsUI);
            Utils.RegisterObject(L, translator, -4, "LuggageDeskUI", WindowDef.LuggageDeskUI);
            Utils.RegisterObject(L, translator, -4, "MaskUI", WindowDef.MaskUI);
            Utils.RegisterObject(L, translator, -4, "PrizeDetailUI", WindowDef.PrizeDetailUI);
            Utils.RegisterObject(L, translator, -4, "DoingLotteryUI", WindowDef.DoingLotteryUI);
            Utils.RegisterObject(L, translator, -4, "PhotoDetailUI", WindowDef.PhotoDetailUI);
            Utils.RegisterObject(L, translator, -4, "DiaryDetailUI", WindowDef.DiaryDetailUI);
            Utils.RegisterObject(L, translator, -4, "RecordDetailUI", WindowDef.RecordDetailUI);
            Utils.RegisterObject(L, translator, -4, "SoundDetailUI", WindowDef.SoundDetailUI);
            Utils.RegisterObject(L, translator, -4, "RenameUI", WindowDef.RenameUI);
            Utils.RegisterObject(L, translator, -4, "GuideUI", WindowDef.GuideUI);
            Utils.RegisterObject(L, translator, -4, "GainTreasureSpUI", WindowDef.GainTreasureSpUI);
            Utils.RegisterObject(L, translator, -4, "CodeExchangeUI", WindowDef.CodeExchangeUI);
            Utils.RegisterObject(L, translator, -4, "SettingUI", WindowDef.SettingUI);
            Utils.RegisterObject(L, translator, -4, "GamePlayDesUI", WindowDef.GamePlayDesUI);
            Utils.RegisterObject(L, translator, -4, "LotteryProbUI", WindowDef.LotteryProbUI);
            Utils.RegisterObject(L, translator, -4, "SpriteStoryUI", WindowDef.SpriteStoryUI);
            Utils.RegisterObject(L, translator, -4, "GainGiftUI", WindowDef.GainGiftUI);
            Utils.RegisterObject(L, translator, -4, "GainPlantGiftUI", WindowDef.GainPlantGiftUI);
            Utils.RegisterObject(L, translator, -4, "PlantUI", WindowDef.PlantUI);
            Utils.RegisterObject(L, translator, -4, "GainSpriteUI", WindowDef.GainSpriteUI);
            Utils.RegisterObject(L, translator, -4, "StatisticsUI", WindowDef.StatisticsUI);
            Utils.RegisterObject(L, translator, -4, "TitleSelectUI", WindowDef.TitleSelectUI);
            Utils.RegisterObject(L, translator, -4, "FriendLetterUI", WindowDef.FriendLetterUI);
            Utils.RegisterObject(L, translator, -4, "PostcardFullScreenUI", WindowDef.PostcardFullScreenUI);
            Utils.RegisterObject(L, translator, -4, "FriendPlotUI", WindowDef.FriendPlotUI);
            Utils.RegisterObject(L, translator, -4, "FriendBGStoryUI", WindowDef.FriendBGStoryUI);
            Utils.RegisterObject(L, translator, -4, "FriendIntroUI", WindowDef.FriendIntroUI);
            Utils.RegisterObject(L, translator, -4, "PlantPokedexUI", WindowDef.PlantPokedexUI);
            Utils.RegisterObject(L, translator, -4, "SpriterPokedexUI", WindowDef.SpriterPokedexUI);
            Utils.RegisterObject(L, translator, -4, "FirstRechargeUI", WindowDef.FirstRechargeUI);
            Utils.RegisterObject(L, translator, -4, "SurpriseUI", WindowDef.SurpriseUI);
            Utils.RegisterObject(L, translator, -4, "ChoseSignGiftUI", WindowDef.ChoseSignGiftUI);
            Utils.RegisterObject(L, translator, -4, "SignUI", WindowDef.SignUI);
            Utils.RegisterObject(L, translator, -4, "ContinueSignUI", WindowDef.ContinueSignUI);
            Utils.RegisterObject(L, translator, -4, "SpriteFuseUI", WindowDef.SpriteFuseUI);
            Utils.RegisterObject(L, translator, -4, "SpriteCompoundSuccUI", WindowDef.SpriteCompoundSuccUI);
            Utils.RegisterObject(L, translator, -4, "IncubatorPromptUI", WindowDef.IncubatorPromptUI);
            Utils.RegisterObject(L, translator, -4, "HammerSelectUI", WindowDef.HammerSelectUI);
            Utils.RegisterObject(L, translator, -4, "SpriteCombineHelpUI", WindowDef.SpriteCombineHelpUI);
            Utils.RegisterObject(L, translator, -4, "PromptUI", WindowDef.PromptUI);
            Utils.RegisterObject(L, translator, -4, "MysteryShopUI", WindowDef.MysteryShopUI);
            Utils.RegisterObject(L, translator, -4, "TipRewardUI", WindowDef.TipRewardUI);
            Utils.RegisterObject(L, translator, -4, "SmallItemPrizeUI", WindowDef.SmallItemPrizeUI);
            // Table keys are whole, case-sensitive Lua strings. GainUI, GainGiftUI,
            // GainPlantGiftUI and GainSpriteUI are four separate fields even though they share a
            // beginning, and scripts must spell each key exactly as written here.
            Utils.RegisterObject(L, translator, -4, "GainUI", WindowDef.GainUI);
            Utils.RegisterObject(L, translator, -4, "NGainGiftUI", WindowDef.NGainGiftUI);
            Utils.RegisterObject(L, translator, -4, "BlastBallChoosePatternUI", WindowDef.BlastBallChoosePatternUI);
            Utils.RegisterObject(L, translator, -4, "BlastBallSliderUI", WindowDef.BlastBallSliderUI);
            Utils.RegisterObject(L, translator, -4, "BlastBallGameSucUI", WindowDef.BlastBallGameSucUI);
            Utils.RegisterObject(L, translator, -4, "BlastBallGameFailUI", WindowDef.BlastBallGameFailUI);
            Utils.RegisterObject(L, translator, -4, "ClauseDetailUI", WindowDef.ClauseDetailUI);
            Utils.RegisterObject(L, translator, -4, "FeedbackUI", WindowDef.FeedbackUI);
            Utils.RegisterObject(L, translator, -4, "PlantCollectUI", WindowDef.PlantCollectUI);
            Utils.RegisterObject(L, translator, -4, "CustomerSvrUI", WindowDef.CustomerSvrUI);
            Utils.RegisterObject(L, translator, -4, "ChooseFertUI", WindowDef.ChooseFertUI);
            Utils.RegisterObject(L, translator, -4, "PlantResearchUI", WindowDef.PlantResearchUI);
            Utils.RegisterObject(L, translator, -4, "ChoosePlantToolUI", WindowDef.ChoosePlantToolUI);
            Utils.RegisterObject(L, translator, -4, "StudyToolUI", WindowDef.StudyToolUI);
            Utils.RegisterObject(L, translator, -4, "SpriteStudyUI", WindowDef.SpriteStudyUI);
            Utils.RegisterObject(L, translator, -4, "PlantStudyCompleteUI", WindowDef.PlantStudyCompleteUI);
            Utils.RegisterObject(L, translator, -4, "SpriteEnegyBoxUI", WindowDef.SpriteEnegyBoxUI);
            Utils.RegisterObject(L, translator, -4, "SpriteStudyDetailUI", WindowDef.SpriteStudyDetailUI);
            Utils.RegisterObject(L, translator, -4, "StudyTaskUI", WindowDef.StudyTaskUI);
            Utils.RegisterObject(L, translator, -4, "NoteUI", WindowDef.NoteUI);
            Utils.RegisterObject(L, translator, -4, "ADSUI", WindowDef.ADSUI);
            Utils.RegisterObject(L, translator, -4, "VideoNoticeUI", WindowDef.VideoNoticeUI);
            Utils.RegisterObject(L, translator, -4, "MapTTUI", WindowDef.MapTTUI);
            Utils.RegisterObject(L, translator, -4, "MapTTSelectEventUI", WindowDef.MapTTSelectEventUI);
            Utils.RegisterObject(L, translator, -4, "MapTTPrizeUI", WindowDef.MapTTPrizeUI);
            Utils.RegisterObject(L, translator, -4, "GiftLottoUI", WindowDef.GiftLottoUI);
            Utils.RegisterObject(L, translator, -4, "ADSGiftsUI", WindowDef.ADSGiftsUI);
            Utils.RegisterObject(L, translator, -4, "ADSExchangeFailUI", WindowDef.ADSExchangeFailUI);
            Utils.RegisterObject(L, translator, -4, "SignSucUI", WindowDef.SignSucUI);
            Utils.RegisterObject(L, translator, -4, "PlantLevelUpNoticeUI", WindowDef.PlantLevelUpNoticeUI);
            Utils.RegisterObject(L, translator, -4, "SpriteLevelUpNoticeUI", WindowDef.SpriteLevelUpNoticeUI);
            Utils.RegisterObject(L, translator, -4, "AutoCodeUI", WindowDef.AutoCodeUI);
            Utils.RegisterObject(L, translator, -4, "GuideNoteUI", WindowDef.GuideNoteUI);
            Utils.RegisterObject(L, translator, -4, "GuideOverPrizeUI", WindowDef.GuideOverPrizeUI);
            Utils.RegisterObject(L, translator, -4, "SpBackNoticeUI", WindowDef.SpBackNoticeUI);
            Utils.RegisterObject(L, translator, -4, "AchieveDetailUI", WindowDef.AchieveDetailUI);
            Utils.RegisterObject(L, translator, -4, "AchieveNoticeUI", WindowDef.AchieveNoticeUI);
            Utils.RegisterObject(L, translator, -4, "FriendLettersDetailUI", WindowDef.FriendLettersDetailUI);
            Utils.RegisterObject(L, translator, -4, "FetterRenameUI", WindowDef.FetterRenameUI);
            Utils.RegisterObject(L, translator, -4, "FetterChooseSexUI", WindowDef.FetterChooseSexUI);
            Utils.RegisterObject(L, translator, -4, "FetterInputLbUI", WindowDef.FetterInputLbUI);
            Utils.RegisterObject(L, translator, -4, "FetterNoticeUI", WindowDef.FetterNoticeUI);
            Utils.RegisterObject(L, translator, -4, "FetterChoosePhotoUI", WindowDef.FetterChoosePhotoUI);
            Utils.RegisterObject(L, translator, -4, "FetterSearchUI", WindowDef.FetterSearchUI);
            Utils.RegisterObject(L, translator, -4, "FetterLettersDetailUI", WindowDef.FetterLettersDetailUI);
            // FetterLetterUI is the last of the 98 names. This wrapper publishes a name to Lua
            // where it has a line here and a branch in __CastFrom, and the 99 passed to
            // BeginClassRegister counts these fields together with __CastFrom.
            Utils.RegisterObject(L, translator, -4, "FetterLetterUI", WindowDef.FetterLetterUI);
			// __CastFrom is stored in the same class table, so Lua calls it as
			// WindowDef.__CastFrom(x). Each write uses its own key, so placing it after the
			// constants does not change what any other field holds.
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			// Finishes the class table and releases the tables that BeginClassRegister left on the
			// stack. After this call -4 no longer refers to the class table, so no field can be
			// written past this point.
			Utils.EndClassRegister(typeof(WindowDef), L, translator);
		}
		
        /// <summary>
        /// The attribute lets the native Lua runtime call this static method through a function
        /// pointer when the game runs under ahead-of-time compilation such as IL2CPP. Registering
        /// the method through RegisterFunc above depends on this.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
		    // Looks the translator up again from L because this method is static and runs for
		    // whichever Lua state called it.
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only stack index 1 is inspected and extra arguments are ignored. A call with no
            // argument reads an empty slot whose type is neither number nor string, so it falls
            // through to the type error at the end.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            // Numbers take a path with no name lookup. xlua_tointeger reads the value and the C#
            // cast turns it into WindowDef, so __CastFrom(3) pushes (WindowDef)3, whatever member,
            // if any, has that underlying value.
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // PushWindowDef places the value on the Lua stack, and return 1 tells Lua that one
                // result was produced. Every successful branch in this method ends the same way.
                translator.PushWindowDef(L, (WindowDef)LuaAPI.xlua_tointeger(L, 1));
                return 1;
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Strings are compared with one literal at a time in the same order the names are
                // registered, and the first match wins. For example, __CastFrom("PayUI") tests
                // None, HelpUI, InsideRoomUI, MessageBoxUI and PackageUI, then matches on the
                // sixth test and pushes WindowDef.PayUI.
                if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    // None is the first literal tested, so __CastFrom("None") needs a single
                    // comparison and returns the None member as a value Lua can hold.
                    translator.PushWindowDef(L, WindowDef.None);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HelpUI"))
                {
                    translator.PushWindowDef(L, WindowDef.HelpUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "InsideRoomUI"))
                {
                    translator.PushWindowDef(L, WindowDef.InsideRoomUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MessageBoxUI"))
                {
                    translator.PushWindowDef(L, WindowDef.MessageBoxUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PackageUI"))
                {
                    translator.PushWindowDef(L, WindowDef.PackageUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PayUI"))
                {
                    translator.PushWindowDef(L, WindowDef.PayUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MailUI"))
                {
                    translator.PushWindowDef(L, WindowDef.MailUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MailDetailUI"))
                {
                    translator.PushWindowDef(L, WindowDef.MailDetailUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "TipsUI"))
                {
                    translator.PushWindowDef(L, WindowDef.TipsUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LuggageDeskUI"))
                {
                    translator.PushWindowDef(L, WindowDef.LuggageDeskUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MaskUI"))
                {
                    translator.PushWindowDef(L, WindowDef.MaskUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PrizeDetailUI"))
                {
                    translator.PushWindowDef(L, WindowDef.PrizeDetailUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DoingLotteryUI"))
                {
                    translator.PushWindowDef(L, WindowDef.DoingLotteryUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PhotoDetailUI"))
                {
                    translator.PushWindowDef(L, WindowDef.PhotoDetailUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DiaryDetailUI"))
                {
                    translator.PushWindowDef(L, WindowDef.DiaryDetailUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "RecordDetailUI"))
                {
                    translator.PushWindowDef(L, WindowDef.RecordDetailUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SoundDetailUI"))
                {
                    translator.PushWindowDef(L, WindowDef.SoundDetailUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "RenameUI"))
                {
                    translator.PushWindowDef(L, WindowDef.RenameUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GuideUI"))
                {
                    translator.PushWindowDef(L, WindowDef.GuideUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GainTreasureSpUI"))
                {
                    translator.PushWindowDef(L, WindowDef.GainTreasureSpUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CodeExchangeUI"))
                {
                    translator.PushWindowDef(L, WindowDef.CodeExchangeUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SettingUI"))
                {
                    translator.PushWindowDef(L, WindowDef.SettingUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GamePlayDesUI"))
                {
                    translator.PushWindowDef(L, WindowDef.GamePlayDesUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LotteryProbUI"))
                {
                    translator.PushWindowDef(L, WindowDef.LotteryProbUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SpriteStoryUI"))
                {
                    translator.PushWindowDef(L, WindowDef.SpriteStoryUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GainGiftUI"))
                {
                    // Each branch pairs one literal with one WindowDef member. When a branch is
                    // copied to add a name, both parts must change together; a literal left
                    // pointing at the wrong member would push that member with no error raised.
                    translator.PushWindowDef(L, WindowDef.GainGiftUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GainPlantGiftUI"))
                {
                    translator.PushWindowDef(L, WindowDef.GainPlantGiftUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PlantUI"))
                {
                    translator.PushWindowDef(L, WindowDef.PlantUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GainSpriteUI"))
                {
                    translator.PushWindowDef(L, WindowDef.GainSpriteUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "StatisticsUI"))
                {
                    translator.PushWindowDef(L, WindowDef.StatisticsUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "TitleSelectUI"))
                {
                    translator.PushWindowDef(L, WindowDef.TitleSelectUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "FriendLetterUI"))
                {
                    translator.PushWindowDef(L, WindowDef.FriendLetterUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PostcardFullScreenUI"))
                {
                    translator.PushWindowDef(L, WindowDef.PostcardFullScreenUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "FriendPlotUI"))
                {
                    translator.PushWindowDef(L, WindowDef.FriendPlotUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "FriendBGStoryUI"))
                {
                    translator.PushWindowDef(L, WindowDef.FriendBGStoryUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "FriendIntroUI"))
                {
                    translator.PushWindowDef(L, WindowDef.FriendIntroUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PlantPokedexUI"))
                {
                    translator.PushWindowDef(L, WindowDef.PlantPokedexUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SpriterPokedexUI"))
                {
                    translator.PushWindowDef(L, WindowDef.SpriterPokedexUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "FirstRechargeUI"))
                {
                    translator.PushWindowDef(L, WindowDef.FirstRechargeUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SurpriseUI"))
                {
                    translator.PushWindowDef(L, WindowDef.SurpriseUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ChoseSignGiftUI"))
                {
                    translator.PushWindowDef(L, WindowDef.ChoseSignGiftUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SignUI"))
                {
                    // Names that only differ by a prefix, such as SignUI, ChoseSignGiftUI,
                    // ContinueSignUI and SignSucUI, are told apart because xlua_is_eq_str compares
                    // the whole string, not a leading part of it.
                    translator.PushWindowDef(L, WindowDef.SignUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ContinueSignUI"))
                {
                    translator.PushWindowDef(L, WindowDef.ContinueSignUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SpriteFuseUI"))
                {
                    translator.PushWindowDef(L, WindowDef.SpriteFuseUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SpriteCompoundSuccUI"))
                {
                    translator.PushWindowDef(L, WindowDef.SpriteCompoundSuccUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "IncubatorPromptUI"))
                {
                    translator.PushWindowDef(L, WindowDef.IncubatorPromptUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HammerSelectUI"))
                {
                    translator.PushWindowDef(L, WindowDef.HammerSelectUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SpriteCombineHelpUI"))
                {
                    translator.PushWindowDef(L, WindowDef.SpriteCombineHelpUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PromptUI"))
                {
                    translator.PushWindowDef(L, WindowDef.PromptUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MysteryShopUI"))
                {
                    translator.PushWindowDef(L, WindowDef.MysteryShopUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "TipRewardUI"))
                {
                    translator.PushWindowDef(L, WindowDef.TipRewardUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SmallItemPrizeUI"))
                {
                    translator.PushWindowDef(L, WindowDef.SmallItemPrizeUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GainUI"))
                {
                    // GainUI is the 53rd test and comes after GainGiftUI (26th), GainPlantGiftUI
                    // (27th) and GainSpriteUI (29th). With whole-string comparison those earlier
                    // tests fail for the input "GainUI", so its position in the chain affects only
                    // how many comparisons run, not which member is pushed.
                    translator.PushWindowDef(L, WindowDef.GainUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "NGainGiftUI"))
                {
                    translator.PushWindowDef(L, WindowDef.NGainGiftUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BlastBallChoosePatternUI"))
                {
                    translator.PushWindowDef(L, WindowDef.BlastBallChoosePatternUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BlastBallSliderUI"))
                {
                    translator.PushWindowDef(L, WindowDef.BlastBallSliderUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BlastBallGameSucUI"))
                {
                    translator.PushWindowDef(L, WindowDef.BlastBallGameSucUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BlastBallGameFailUI"))
                {
                    translator.PushWindowDef(L, WindowDef.BlastBallGameFailUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ClauseDetailUI"))
                {
                    translator.PushWindowDef(L, WindowDef.ClauseDetailUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "FeedbackUI"))
                {
                    translator.PushWindowDef(L, WindowDef.FeedbackUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PlantCollectUI"))
                {
                    translator.PushWindowDef(L, WindowDef.PlantCollectUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CustomerSvrUI"))
                {
                    translator.PushWindowDef(L, WindowDef.CustomerSvrUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ChooseFertUI"))
                {
                    translator.PushWindowDef(L, WindowDef.ChooseFertUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PlantResearchUI"))
                {
                    translator.PushWindowDef(L, WindowDef.PlantResearchUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ChoosePlantToolUI"))
                {
                    translator.PushWindowDef(L, WindowDef.ChoosePlantToolUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "StudyToolUI"))
                {
                    translator.PushWindowDef(L, WindowDef.StudyToolUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SpriteStudyUI"))
                {
                    translator.PushWindowDef(L, WindowDef.SpriteStudyUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PlantStudyCompleteUI"))
                {
                    translator.PushWindowDef(L, WindowDef.PlantStudyCompleteUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SpriteEnegyBoxUI"))
                {
                    translator.PushWindowDef(L, WindowDef.SpriteEnegyBoxUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SpriteStudyDetailUI"))
                {
                    translator.PushWindowDef(L, WindowDef.SpriteStudyDetailUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "StudyTaskUI"))
                {
                    translator.PushWindowDef(L, WindowDef.StudyTaskUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "NoteUI"))
                {
                    translator.PushWindowDef(L, WindowDef.NoteUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ADSUI"))
                {
                    // The literal must match the Lua string exactly, including letter case, so
                    // scripts pass "ADSUI" in the same form as the key stored for it in the class
                    // table.
                    translator.PushWindowDef(L, WindowDef.ADSUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "VideoNoticeUI"))
                {
                    translator.PushWindowDef(L, WindowDef.VideoNoticeUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MapTTUI"))
                {
                    translator.PushWindowDef(L, WindowDef.MapTTUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MapTTSelectEventUI"))
                {
                    translator.PushWindowDef(L, WindowDef.MapTTSelectEventUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MapTTPrizeUI"))
                {
                    translator.PushWindowDef(L, WindowDef.MapTTPrizeUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GiftLottoUI"))
                {
                    translator.PushWindowDef(L, WindowDef.GiftLottoUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ADSGiftsUI"))
                {
                    translator.PushWindowDef(L, WindowDef.ADSGiftsUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ADSExchangeFailUI"))
                {
                    translator.PushWindowDef(L, WindowDef.ADSExchangeFailUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SignSucUI"))
                {
                    translator.PushWindowDef(L, WindowDef.SignSucUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PlantLevelUpNoticeUI"))
                {
                    translator.PushWindowDef(L, WindowDef.PlantLevelUpNoticeUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SpriteLevelUpNoticeUI"))
                {
                    translator.PushWindowDef(L, WindowDef.SpriteLevelUpNoticeUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "AutoCodeUI"))
                {
                    translator.PushWindowDef(L, WindowDef.AutoCodeUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GuideNoteUI"))
                {
                    // GuideNoteUI and NoteUI both end in the same letters, but the exact
                    // comparison keeps them apart, so a match on NoteUI earlier in the chain never
                    // catches "GuideNoteUI".
                    translator.PushWindowDef(L, WindowDef.GuideNoteUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GuideOverPrizeUI"))
                {
                    translator.PushWindowDef(L, WindowDef.GuideOverPrizeUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SpBackNoticeUI"))
                {
                    translator.PushWindowDef(L, WindowDef.SpBackNoticeUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "AchieveDetailUI"))
                {
                    translator.PushWindowDef(L, WindowDef.AchieveDetailUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "AchieveNoticeUI"))
                {
                    translator.PushWindowDef(L, WindowDef.AchieveNoticeUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "FriendLettersDetailUI"))
                {
                    // FriendLettersDetailUI and FriendLetterUI differ by one letter in the middle.
                    // Only an exact match selects each, so a misspelt string skips both and ends
                    // in the invalid-string error.
                    translator.PushWindowDef(L, WindowDef.FriendLettersDetailUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "FetterRenameUI"))
                {
                    translator.PushWindowDef(L, WindowDef.FetterRenameUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "FetterChooseSexUI"))
                {
                    translator.PushWindowDef(L, WindowDef.FetterChooseSexUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "FetterInputLbUI"))
                {
                    translator.PushWindowDef(L, WindowDef.FetterInputLbUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "FetterNoticeUI"))
                {
                    translator.PushWindowDef(L, WindowDef.FetterNoticeUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "FetterChoosePhotoUI"))
                {
                    translator.PushWindowDef(L, WindowDef.FetterChoosePhotoUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "FetterSearchUI"))
                {
                    translator.PushWindowDef(L, WindowDef.FetterSearchUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "FetterLettersDetailUI"))
                {
                    translator.PushWindowDef(L, WindowDef.FetterLettersDetailUI);
                    return 1;
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "FetterLetterUI"))
                {
                    // FetterLetterUI is the 98th and last test. A string naming it runs through
                    // every earlier comparison before being pushed, and a string matching nothing
                    // also runs all 98 before reaching the error below.
                    translator.PushWindowDef(L, WindowDef.FetterLetterUI);
                    return 1;
                }
                // Reached only for a string that equals none of the 98 literals. luaL_error raises
                // a Lua error carrying this message and does not return normally, so the return
                // statement only satisfies the C# signature.
                return LuaAPI.luaL_error(L, "invalid string for WindowDef!");
            }
            // Any other Lua type ends here, including nil, boolean, table and userdata, so passing
            // a WindowDef value that is already userdata also raises this error. The message
            // appends lua_type formatted by its enum member name, such as LUA_TNIL for a nil
            // argument.
            return LuaAPI.luaL_error(L, "invalid lua type for WindowDef! Expect number or string, got + " + lua_type);
        }
		
		
		
    }
}
