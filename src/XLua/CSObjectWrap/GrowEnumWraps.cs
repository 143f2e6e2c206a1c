/*
 * Exposes nine game enums (PromptType, TipRewardType, TipsType, CoinType, DayNightStatus,
 * GuideType, MapTTType, PlantStudyState and RoleStatus) to xLua scripts, with one wrapper class
 * per enum and every class built the same way. __Register finds the ObjectTranslator bound to the
 * given Lua state and registers an instance part with no members. It then opens a class table,
 * stores each enum member under its C# name along with a __CastFrom function, and closes the
 * table. __CastFrom is how Lua code turns a number or a member-name string into a value of that
 * enum, which it pushes back as a single result. The wrappers hold no state of their own;
 * everything goes through the translator looked up for the calling state.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap {
    /// <summary>
    /// Lua binding for PromptType, whose members have no explicit values and so run from
    /// FriendPrompt as 0 to NotePrompt as 4.
    /// </summary>
    public class PromptTypeWrap {
        /// <summary>
        /// Has to run against a live Lua state before scripts use PromptType. The object part is
        /// opened and closed first. Every RegisterObject and RegisterFunc call must then sit
        /// between BeginClassRegister and EndClassRegister, because that is when the class table is
        /// on the stack.
        /// </summary>
        public static void __Register(RealStatePtr L) {
            // The translator is fetched from the pool for this state L, so one static method can
            // serve any number of Lua states.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Zero metamethods, methods, getters and setters, so a PromptType value in Lua has no
            // callable members of its own.
            Utils.BeginObjectRegister(typeof(PromptType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(PromptType), L, translator, null, null, null, null, null);
            // The field count 6 is the five PromptType members plus __CastFrom; keep it in step
            // with the registrations below when members change.
            Utils.BeginClassRegister(typeof(PromptType), L, null, 6, 0, 0);
            // Slot -4 is where the class table sits after BeginClassRegister. Each member is
            // stored there under its exact C# name, so Lua reads PromptType.FriendPrompt as the
            // enum value 0.
            Utils.RegisterObject(L, translator, -4, "FriendPrompt", PromptType.FriendPrompt);
            Utils.RegisterObject(L, translator, -4, "PlantPrompt", PromptType.PlantPrompt);
            Utils.RegisterObject(L, translator, -4, "SpritePrompt", PromptType.SpritePrompt);
            Utils.RegisterObject(L, translator, -4, "GardenerPrompt", PromptType.GardenerPrompt);
            Utils.RegisterObject(L, translator, -4, "NotePrompt", PromptType.NotePrompt);
            // Lua code calls this entry to convert a number or a name, and it sits in the same
            // class table as the members.
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            // Closes the class table; any registration placed after this line would no longer
            // target it.
            Utils.EndClassRegister(typeof(PromptType), L, translator);
        }

        /// <summary>
        /// Marks the static method as a native callback so Lua's C side can invoke it, which
        /// ahead-of-time compiled builds need.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(RealStatePtr L) {
            // Resolves the translator again inside the callback, because only the raw state
            // pointer arrives from Lua.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only argument 1 is inspected; any extra arguments are ignored.
            LuaTypes luaType = LuaAPI.lua_type(L, 1);
            // Numbers are cast straight to the enum with no range check. For example, 2 gives
            // SpritePrompt, while 9 gives a PromptType holding 9, which names no member.
            if (luaType == LuaTypes.LUA_TNUMBER) {
                translator.PushPromptType(L, (PromptType)LuaAPI.xlua_tointeger(L, 1));
                return 1;
            }
            // Anything other than a number or a string, such as nil, a boolean or a table, ends in
            // a Lua error naming the type that was received.
            if (luaType != LuaTypes.LUA_TSTRING) {
                return LuaAPI.luaL_error(L, "invalid lua type for PromptType! Expect number or string, got + " + luaType);
            }
            // Names are tested one after another in declaration order, and each test needs a match
            // with the C# member name.
            if (LuaAPI.xlua_is_eq_str(L, 1, "FriendPrompt")) {
                translator.PushPromptType(L, PromptType.FriendPrompt);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "PlantPrompt")) {
                translator.PushPromptType(L, PromptType.PlantPrompt);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "SpritePrompt")) {
                translator.PushPromptType(L, PromptType.SpritePrompt);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "GardenerPrompt")) {
                translator.PushPromptType(L, PromptType.GardenerPrompt);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "NotePrompt")) {
                translator.PushPromptType(L, PromptType.NotePrompt);
            } else {
                // An unknown name raises a Lua error. luaL_error does not return normally, so its
                // int is returned only to satisfy the method signature.
                return LuaAPI.luaL_error(L, "invalid string for PromptType!");
            }
            // Leaves exactly one result, the converted value, on the Lua stack.
            return 1;
        }
    }

    /// <summary>
    /// Same scheme for TipRewardType, whose members carry the explicit values 0 to 2.
    /// </summary>
    public class TipRewardTypeWrap {
        public static void __Register(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(TipRewardType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(TipRewardType), L, translator, null, null, null, null, null);
            // 4 is the three members None, Goods and Travel plus __CastFrom.
            Utils.BeginClassRegister(typeof(TipRewardType), L, null, 4, 0, 0);
            // None is registered like any other member, so Lua sees TipRewardType.None as the
            // value 0, not as nil.
            Utils.RegisterObject(L, translator, -4, "None", TipRewardType.None);
            Utils.RegisterObject(L, translator, -4, "Goods", TipRewardType.Goods);
            Utils.RegisterObject(L, translator, -4, "Travel", TipRewardType.Travel);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(TipRewardType), L, translator);
        }

        /// <summary>
        /// Same native callback marking as the other cast functions, since Lua's C side calls this
        /// method directly.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes luaType = LuaAPI.lua_type(L, 1);
            // The number path follows the explicit values: 1 gives Goods and 2 gives Travel, and
            // out-of-range numbers such as -1 still cast.
            if (luaType == LuaTypes.LUA_TNUMBER) {
                translator.PushTipRewardType(L, (TipRewardType)LuaAPI.xlua_tointeger(L, 1));
                return 1;
            }
            // This check comes before the name tests, so a Lua nil fails here. It never reaches
            // the "None" comparison.
            if (luaType != LuaTypes.LUA_TSTRING) {
                return LuaAPI.luaL_error(L, "invalid lua type for TipRewardType! Expect number or string, got + " + luaType);
            }
            // The string "None" maps to the member with value 0, which differs from passing nil,
            // rejected above.
            if (LuaAPI.xlua_is_eq_str(L, 1, "None")) {
                translator.PushTipRewardType(L, TipRewardType.None);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "Goods")) {
                translator.PushTipRewardType(L, TipRewardType.Goods);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "Travel")) {
                translator.PushTipRewardType(L, TipRewardType.Travel);
            } else {
                // Reached for any string that matches none of the three names.
                return LuaAPI.luaL_error(L, "invalid string for TipRewardType!");
            }
            return 1;
        }
    }

    /// <summary>
    /// The largest wrapper: seventeen TipsType members with no explicit values, running from Phtot
    /// as 0 to GainLetter as 16.
    /// </summary>
    public class TipsTypeWrap {
        public static void __Register(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(TipsType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(TipsType), L, translator, null, null, null, null, null);
            // 18 is the seventeen TipsType members plus __CastFrom.
            Utils.BeginClassRegister(typeof(TipsType), L, null, 18, 0, 0);
            // The Lua names are the C# names exactly as spelled, so scripts must write Phtot,
            // GainMonetyTicket and GainDairy in those spellings.
            Utils.RegisterObject(L, translator, -4, "Phtot", TipsType.Phtot);
            Utils.RegisterObject(L, translator, -4, "GoOut", TipsType.GoOut);
            Utils.RegisterObject(L, translator, -4, "ComeBack", TipsType.ComeBack);
            Utils.RegisterObject(L, translator, -4, "FriendCome", TipsType.FriendCome);
            Utils.RegisterObject(L, translator, -4, "FriendLeave", TipsType.FriendLeave);
            Utils.RegisterObject(L, translator, -4, "GainGift", TipsType.GainGift);
            Utils.RegisterObject(L, translator, -4, "GainLuckFlower", TipsType.GainLuckFlower);
            Utils.RegisterObject(L, translator, -4, "GainMonetyTicket", TipsType.GainMonetyTicket);
            Utils.RegisterObject(L, translator, -4, "GainSound", TipsType.GainSound);
            Utils.RegisterObject(L, translator, -4, "GainDairy", TipsType.GainDairy);
            Utils.RegisterObject(L, translator, -4, "GainTitle", TipsType.GainTitle);
            Utils.RegisterObject(L, translator, -4, "MysteryShopCome", TipsType.MysteryShopCome);
            Utils.RegisterObject(L, translator, -4, "MysteryShopLeave", TipsType.MysteryShopLeave);
            Utils.RegisterObject(L, translator, -4, "MapTTOut", TipsType.MapTTOut);
            Utils.RegisterObject(L, translator, -4, "MapTTComeBack", TipsType.MapTTComeBack);
            Utils.RegisterObject(L, translator, -4, "MeetFriend", TipsType.MeetFriend);
            Utils.RegisterObject(L, translator, -4, "GainLetter", TipsType.GainLetter);
            // Registered last, after all seventeen members, but still inside the open class table.
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(TipsType), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes luaType = LuaAPI.lua_type(L, 1);
            // For example, 13 gives MapTTOut and 16 gives GainLetter; any integer outside 0 to 16
            // still comes back as a TipsType.
            if (luaType == LuaTypes.LUA_TNUMBER) {
                translator.PushTipsType(L, (TipsType)LuaAPI.xlua_tointeger(L, 1));
                return 1;
            }
            if (luaType != LuaTypes.LUA_TSTRING) {
                return LuaAPI.luaL_error(L, "invalid lua type for TipsType! Expect number or string, got + " + luaType);
            }
            // A name can take up to seventeen string comparisons before it matches. The names are
            // distinct, so the order affects only cost.
            if (LuaAPI.xlua_is_eq_str(L, 1, "Phtot")) {
                translator.PushTipsType(L, TipsType.Phtot);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "GoOut")) {
                translator.PushTipsType(L, TipsType.GoOut);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "ComeBack")) {
                translator.PushTipsType(L, TipsType.ComeBack);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "FriendCome")) {
                translator.PushTipsType(L, TipsType.FriendCome);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "FriendLeave")) {
                translator.PushTipsType(L, TipsType.FriendLeave);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "GainGift")) {
                translator.PushTipsType(L, TipsType.GainGift);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "GainLuckFlower")) {
                translator.PushTipsType(L, TipsType.GainLuckFlower);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "GainMonetyTicket")) {
                translator.PushTipsType(L, TipsType.GainMonetyTicket);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "GainSound")) {
                translator.PushTipsType(L, TipsType.GainSound);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "GainDairy")) {
                translator.PushTipsType(L, TipsType.GainDairy);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "GainTitle")) {
                translator.PushTipsType(L, TipsType.GainTitle);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "MysteryShopCome")) {
                translator.PushTipsType(L, TipsType.MysteryShopCome);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "MysteryShopLeave")) {
                translator.PushTipsType(L, TipsType.MysteryShopLeave);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "MapTTOut")) {
                translator.PushTipsType(L, TipsType.MapTTOut);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "MapTTComeBack")) {
                translator.PushTipsType(L, TipsType.MapTTComeBack);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "MeetFriend")) {
                translator.PushTipsType(L, TipsType.MeetFriend);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "GainLetter")) {
                translator.PushTipsType(L, TipsType.GainLetter);
            } else {
                // A misspelled name, or one using a different spelling from the C# member, ends
                // here with a Lua error.
                return LuaAPI.luaL_error(L, "invalid string for TipsType!");
            }
            // One value is returned to Lua for every successful name match.
            return 1;
        }
    }

    /// <summary>
    /// Binding for the two-member CoinType, with Money as 0 and Ticket as 1.
    /// </summary>
    public class CoinTypeWrap {
        public static void __Register(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(CoinType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(CoinType), L, translator, null, null, null, null, null);
            // 3 is Money, Ticket and __CastFrom.
            Utils.BeginClassRegister(typeof(CoinType), L, null, 3, 0, 0);
            Utils.RegisterObject(L, translator, -4, "Money", CoinType.Money);
            Utils.RegisterObject(L, translator, -4, "Ticket", CoinType.Ticket);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(CoinType), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes luaType = LuaAPI.lua_type(L, 1);
            // The number path accepts any integer, so a CoinType that came from Lua may be neither
            // Money nor Ticket, for example 5.
            if (luaType == LuaTypes.LUA_TNUMBER) {
                translator.PushCoinType(L, (CoinType)LuaAPI.xlua_tointeger(L, 1));
                return 1;
            }
            // Rejects non-number, non-string arguments before the two name tests run.
            if (luaType != LuaTypes.LUA_TSTRING) {
                return LuaAPI.luaL_error(L, "invalid lua type for CoinType! Expect number or string, got + " + luaType);
            }
            // Only "Money" and "Ticket" are accepted as names.
            if (LuaAPI.xlua_is_eq_str(L, 1, "Money")) {
                translator.PushCoinType(L, CoinType.Money);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "Ticket")) {
                translator.PushCoinType(L, CoinType.Ticket);
            } else {
                // Any other string raises a Lua error, and no value is pushed.
                return LuaAPI.luaL_error(L, "invalid string for CoinType!");
            }
            return 1;
        }
    }

    /// <summary>
    /// Binding for DayNightStatus, with Day as 0 and Night as 1.
    /// </summary>
    public class DayNightStatusWrap {
        public static void __Register(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(DayNightStatus), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(DayNightStatus), L, translator, null, null, null, null, null);
            // 3 is Day, Night and __CastFrom.
            Utils.BeginClassRegister(typeof(DayNightStatus), L, null, 3, 0, 0);
            Utils.RegisterObject(L, translator, -4, "Day", DayNightStatus.Day);
            Utils.RegisterObject(L, translator, -4, "Night", DayNightStatus.Night);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(DayNightStatus), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes luaType = LuaAPI.lua_type(L, 1);
            // 0 gives Day and 1 gives Night; other integers pass through as unnamed DayNightStatus
            // values.
            if (luaType == LuaTypes.LUA_TNUMBER) {
                translator.PushDayNightStatus(L, (DayNightStatus)LuaAPI.xlua_tointeger(L, 1));
                return 1;
            }
            // A boolean is not treated as day or night; it fails this type check like any other
            // non-number, non-string argument.
            if (luaType != LuaTypes.LUA_TSTRING) {
                return LuaAPI.luaL_error(L, "invalid lua type for DayNightStatus! Expect number or string, got + " + luaType);
            }
            // Day is tested before Night, though the order does not matter for these two distinct
            // names.
            if (LuaAPI.xlua_is_eq_str(L, 1, "Day")) {
                translator.PushDayNightStatus(L, DayNightStatus.Day);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "Night")) {
                translator.PushDayNightStatus(L, DayNightStatus.Night);
            } else {
                return LuaAPI.luaL_error(L, "invalid string for DayNightStatus!");
            }
            // One pushed value is the result of a successful cast.
            return 1;
        }
    }

    /// <summary>
    /// Binding for GuideType, whose members have the explicit values 0 to 9 with no gaps.
    /// </summary>
    public class GuideTypeWrap {
        public static void __Register(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(GuideType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(GuideType), L, translator, null, null, null, null, null);
            // 11 is the ten GuideType members plus __CastFrom.
            Utils.BeginClassRegister(typeof(GuideType), L, null, 11, 0, 0);
            // None is a real member here with value 0, reachable as GuideType.None from Lua.
            Utils.RegisterObject(L, translator, -4, "None", GuideType.None);
            Utils.RegisterObject(L, translator, -4, "GuideToTravel", GuideType.GuideToTravel);
            Utils.RegisterObject(L, translator, -4, "GuideSpriteEgg", GuideType.GuideSpriteEgg);
            Utils.RegisterObject(L, translator, -4, "GuideHaveFlower", GuideType.GuideHaveFlower);
            Utils.RegisterObject(L, translator, -4, "GuideShop", GuideType.GuideShop);
            Utils.RegisterObject(L, translator, -4, "GuidePlant", GuideType.GuidePlant);
            Utils.RegisterObject(L, translator, -4, "GuideFriend", GuideType.GuideFriend);
            Utils.RegisterObject(L, translator, -4, "GuideLottery", GuideType.GuideLottery);
            Utils.RegisterObject(L, translator, -4, "GuideSpCompound", GuideType.GuideSpCompound);
            Utils.RegisterObject(L, translator, -4, "GuideAllEntry", GuideType.GuideAllEntry);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(GuideType), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes luaType = LuaAPI.lua_type(L, 1);
            // The number path uses the explicit values: 5 gives GuidePlant and 9 gives
            // GuideAllEntry.
            if (luaType == LuaTypes.LUA_TNUMBER) {
                translator.PushGuideType(L, (GuideType)LuaAPI.xlua_tointeger(L, 1));
                return 1;
            }
            if (luaType != LuaTypes.LUA_TSTRING) {
                return LuaAPI.luaL_error(L, "invalid lua type for GuideType! Expect number or string, got + " + luaType);
            }
            // Up to ten name comparisons, one per member.
            if (LuaAPI.xlua_is_eq_str(L, 1, "None")) {
                translator.PushGuideType(L, GuideType.None);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "GuideToTravel")) {
                translator.PushGuideType(L, GuideType.GuideToTravel);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "GuideSpriteEgg")) {
                translator.PushGuideType(L, GuideType.GuideSpriteEgg);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "GuideHaveFlower")) {
                translator.PushGuideType(L, GuideType.GuideHaveFlower);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "GuideShop")) {
                translator.PushGuideType(L, GuideType.GuideShop);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "GuidePlant")) {
                translator.PushGuideType(L, GuideType.GuidePlant);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "GuideFriend")) {
                translator.PushGuideType(L, GuideType.GuideFriend);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "GuideLottery")) {
                translator.PushGuideType(L, GuideType.GuideLottery);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "GuideSpCompound")) {
                translator.PushGuideType(L, GuideType.GuideSpCompound);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "GuideAllEntry")) {
                translator.PushGuideType(L, GuideType.GuideAllEntry);
            } else {
                // Reached when the string matches none of the ten GuideType names.
                return LuaAPI.luaL_error(L, "invalid string for GuideType!");
            }
            return 1;
        }
    }

    /// <summary>
    /// Binding for MapTTType, with None as 0, Forest as 1, City as 2 and Grassland as 3.
    /// </summary>
    public class MapTTTypeWrap {
        public static void __Register(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(MapTTType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(MapTTType), L, translator, null, null, null, null, null);
            // 5 is the four members plus __CastFrom.
            Utils.BeginClassRegister(typeof(MapTTType), L, null, 5, 0, 0);
            Utils.RegisterObject(L, translator, -4, "None", MapTTType.None);
            Utils.RegisterObject(L, translator, -4, "Forest", MapTTType.Forest);
            Utils.RegisterObject(L, translator, -4, "City", MapTTType.City);
            Utils.RegisterObject(L, translator, -4, "Grassland", MapTTType.Grassland);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(MapTTType), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes luaType = LuaAPI.lua_type(L, 1);
            // For example, 3 gives Grassland, and 0 gives None rather than an error.
            if (luaType == LuaTypes.LUA_TNUMBER) {
                translator.PushMapTTType(L, (MapTTType)LuaAPI.xlua_tointeger(L, 1));
                return 1;
            }
            if (luaType != LuaTypes.LUA_TSTRING) {
                return LuaAPI.luaL_error(L, "invalid lua type for MapTTType! Expect number or string, got + " + luaType);
            }
            // Name tests follow the member order None, Forest, City, Grassland.
            if (LuaAPI.xlua_is_eq_str(L, 1, "None")) {
                translator.PushMapTTType(L, MapTTType.None);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "Forest")) {
                translator.PushMapTTType(L, MapTTType.Forest);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "City")) {
                translator.PushMapTTType(L, MapTTType.City);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "Grassland")) {
                translator.PushMapTTType(L, MapTTType.Grassland);
            } else {
                // Any other string, including a bare number written as text, fails here. It is not
                // parsed as a number.
                return LuaAPI.luaL_error(L, "invalid string for MapTTType!");
            }
            return 1;
        }
    }

    /// <summary>
    /// Two-state binding for PlantStudyState, with ToStart as 0 and Processing as 1.
    /// </summary>
    public class PlantStudyStateWrap {
        public static void __Register(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(PlantStudyState), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(PlantStudyState), L, translator, null, null, null, null, null);
            // 3 is ToStart, Processing and __CastFrom.
            Utils.BeginClassRegister(typeof(PlantStudyState), L, null, 3, 0, 0);
            Utils.RegisterObject(L, translator, -4, "ToStart", PlantStudyState.ToStart);
            Utils.RegisterObject(L, translator, -4, "Processing", PlantStudyState.Processing);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(PlantStudyState), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes luaType = LuaAPI.lua_type(L, 1);
            // 0 gives ToStart and 1 gives Processing; 2 or higher still casts to an unnamed state.
            if (luaType == LuaTypes.LUA_TNUMBER) {
                translator.PushPlantStudyState(L, (PlantStudyState)LuaAPI.xlua_tointeger(L, 1));
                return 1;
            }
            if (luaType != LuaTypes.LUA_TSTRING) {
                return LuaAPI.luaL_error(L, "invalid lua type for PlantStudyState! Expect number or string, got + " + luaType);
            }
            // Only the two member names are accepted as strings.
            if (LuaAPI.xlua_is_eq_str(L, 1, "ToStart")) {
                translator.PushPlantStudyState(L, PlantStudyState.ToStart);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "Processing")) {
                translator.PushPlantStudyState(L, PlantStudyState.Processing);
            } else {
                // Reached when the string matches neither member name.
                return LuaAPI.luaL_error(L, "invalid string for PlantStudyState!");
            }
            return 1;
        }
    }

    /// <summary>
    /// Binding for RoleStatus, whose members have the explicit values Travel 0 through MapTravel
    /// 10.
    /// </summary>
    public class RoleStatusWrap {
        public static void __Register(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(RoleStatus), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(RoleStatus), L, translator, null, null, null, null, null);
            // 12 is the eleven RoleStatus members plus __CastFrom.
            Utils.BeginClassRegister(typeof(RoleStatus), L, null, 12, 0, 0);
            // Travel holds 0, so it is also what a Lua number 0 becomes through __CastFrom.
            Utils.RegisterObject(L, translator, -4, "Travel", RoleStatus.Travel);
            Utils.RegisterObject(L, translator, -4, "Eat", RoleStatus.Eat);
            Utils.RegisterObject(L, translator, -4, "Read", RoleStatus.Read);
            Utils.RegisterObject(L, translator, -4, "Nap", RoleStatus.Nap);
            Utils.RegisterObject(L, translator, -4, "Write", RoleStatus.Write);
            Utils.RegisterObject(L, translator, -4, "Backpack", RoleStatus.Backpack);
            Utils.RegisterObject(L, translator, -4, "Paint", RoleStatus.Paint);
            Utils.RegisterObject(L, translator, -4, "Sleep", RoleStatus.Sleep);
            Utils.RegisterObject(L, translator, -4, "Atheistic", RoleStatus.Atheistic);
            Utils.RegisterObject(L, translator, -4, "Daze", RoleStatus.Daze);
            Utils.RegisterObject(L, translator, -4, "MapTravel", RoleStatus.MapTravel);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(RoleStatus), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes luaType = LuaAPI.lua_type(L, 1);
            // For example, 9 gives Daze and 10 gives MapTravel, following the explicit values.
            if (luaType == LuaTypes.LUA_TNUMBER) {
                translator.PushRoleStatus(L, (RoleStatus)LuaAPI.xlua_tointeger(L, 1));
                return 1;
            }
            if (luaType != LuaTypes.LUA_TSTRING) {
                return LuaAPI.luaL_error(L, "invalid lua type for RoleStatus! Expect number or string, got + " + luaType);
            }
            // Up to eleven name comparisons, in declaration order from Travel to MapTravel.
            if (LuaAPI.xlua_is_eq_str(L, 1, "Travel")) {
                translator.PushRoleStatus(L, RoleStatus.Travel);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "Eat")) {
                translator.PushRoleStatus(L, RoleStatus.Eat);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "Read")) {
                translator.PushRoleStatus(L, RoleStatus.Read);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "Nap")) {
                translator.PushRoleStatus(L, RoleStatus.Nap);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "Write")) {
                translator.PushRoleStatus(L, RoleStatus.Write);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "Backpack")) {
                translator.PushRoleStatus(L, RoleStatus.Backpack);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "Paint")) {
                translator.PushRoleStatus(L, RoleStatus.Paint);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "Sleep")) {
                translator.PushRoleStatus(L, RoleStatus.Sleep);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "Atheistic")) {
                translator.PushRoleStatus(L, RoleStatus.Atheistic);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "Daze")) {
                translator.PushRoleStatus(L, RoleStatus.Daze);
            } else if (LuaAPI.xlua_is_eq_str(L, 1, "MapTravel")) {
                translator.PushRoleStatus(L, RoleStatus.MapTravel);
            } else {
                // Reached when the string matches none of the eleven RoleStatus names.
                return LuaAPI.luaL_error(L, "invalid string for RoleStatus!");
            }
            // Returns one result, the RoleStatus value that was pushed.
            return 1;
        }
    }
}
