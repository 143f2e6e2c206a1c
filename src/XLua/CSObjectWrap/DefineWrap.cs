/*
 * Exposes six C# enums to Lua through xLua. Each wrapper class has a __Register method that builds
 * an empty per-instance metatable and a class table holding every enum member by name, plus a
 * __CastFrom function. Lua code reads constants such as SpriteAct.Walk from that table and calls
 * __CastFrom to turn a Lua number or member-name string into an enum value. Every method looks up
 * the ObjectTranslator bound to the Lua state it receives, and the Push calls in __CastFrom go
 * through that translator. The classes hold no state; the only ordering rule is the Begin/End
 * pairing inside each __Register.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Wrapper for SpriteMood, whose registered names match the enum's five members one for one. A
    /// member added to SpriteMood needs a RegisterObject line, a __CastFrom branch and a raised
    /// field count here.
    /// </summary>
    public class SpriteMoodWrap
    {
        public static void __Register(IntPtr L)
        {
            // Find maps the raw lua_State pointer to its translator; both Begin/End pairs below
            // take it, so it has to be fetched first.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Enum values have no instance methods, getters or setters, so every count passed here
            // is zero and End receives null in each slot for them.
            Utils.BeginObjectRegister(typeof(SpriteMood), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SpriteMood), L, translator, null, null, null, null, null);

            // The 6 equals the entries registered below: five constants plus __CastFrom. Update it
            // alongside them.
            Utils.BeginClassRegister(typeof(SpriteMood), L, null, 6, 0, 0);
            // The -4 index counts down from the stack top to the table BeginClassRegister left
            // there, so nothing may be pushed between these calls. The name string becomes the Lua
            // key and the enum member its value.
            Utils.RegisterObject(L, translator, -4, "Eating", SpriteMood.Eating);
            Utils.RegisterObject(L, translator, -4, "SpeedUp", SpriteMood.SpeedUp);
            Utils.RegisterObject(L, translator, -4, "Hungry", SpriteMood.Hungry);
            Utils.RegisterObject(L, translator, -4, "Colleting", SpriteMood.Colleting);
            Utils.RegisterObject(L, translator, -4, "Full", SpriteMood.Full);
            // __CastFrom is stored in the same class table as the constants, so Lua reaches both
            // through one table.
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            // Must run after the last entry is added, since every RegisterObject call above relies
            // on the stack layout BeginClassRegister set up.
            Utils.EndClassRegister(typeof(SpriteMood), L, translator);
        }

        /// <summary>
        /// MonoPInvokeCallback marks the method as a native callback so ahead-of-time builds can
        /// hand it to Lua as a C function pointer. The signature must stay a static int method
        /// taking the state pointer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only argument 1 is examined; any extra arguments are ignored.
            LuaTypes luaType = LuaAPI.lua_type(L, 1);
            if (luaType == LuaTypes.LUA_TNUMBER)
            {
                // A number is converted to an integer and cast directly, so 2 gives Hungry and 4
                // gives Full. The cast keeps any integer, including ones with no named member.
                translator.PushSpriteMood(L, (SpriteMood)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (luaType == LuaTypes.LUA_TSTRING)
            {
                // Strings are compared with each member name in declaration order, spelled exactly
                // as declared (for example "Colleting"). The first match pushes that member, and a
                // name matching none reaches luaL_error.
                if (LuaAPI.xlua_is_eq_str(L, 1, "Eating"))
                    translator.PushSpriteMood(L, SpriteMood.Eating);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SpeedUp"))
                    translator.PushSpriteMood(L, SpriteMood.SpeedUp);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Hungry"))
                    translator.PushSpriteMood(L, SpriteMood.Hungry);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Colleting"))
                    translator.PushSpriteMood(L, SpriteMood.Colleting);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Full"))
                    translator.PushSpriteMood(L, SpriteMood.Full);
                else
                    return LuaAPI.luaL_error(L, "invalid string for SpriteMood!");
            }
            else
            {
                // Tables, booleans, nil and every other non-number, non-string type land here. The
                // failure goes back to Lua through luaL_error's return value instead of a pushed
                // enum, and the message includes the LuaTypes name.
                return LuaAPI.luaL_error(L, "invalid lua type for SpriteMood! Expect number or string, got + " + luaType);
            }
            // Every successful path pushes exactly one value, so one result is reported to Lua.
            return 1;
        }
    }

    /// <summary>
    /// Same pattern as the other wrappers, for AnimationType's three members.
    /// </summary>
    public class AnimationTypeWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(AnimationType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(AnimationType), L, translator, null, null, null, null, null);

            // 4 is the three constants plus __CastFrom.
            Utils.BeginClassRegister(typeof(AnimationType), L, null, 4, 0, 0);
            Utils.RegisterObject(L, translator, -4, "NGUI_ATLAS_FRAME", AnimationType.NGUI_ATLAS_FRAME);
            Utils.RegisterObject(L, translator, -4, "DOTWEEN", AnimationType.DOTWEEN);
            Utils.RegisterObject(L, translator, -4, "SPINE", AnimationType.SPINE);
            // Registered under the fixed key "__CastFrom" in the class table, next to
            // NGUI_ATLAS_FRAME, DOTWEEN and SPINE.
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(AnimationType), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // lua_type reports the type of slot 1 without converting it. A numeric string such as
            // "1" therefore takes the string branch and fails, because no member is named "1".
            LuaTypes luaType = LuaAPI.lua_type(L, 1);
            if (luaType == LuaTypes.LUA_TNUMBER)
            {
                // The enum sets no explicit values, so 0 gives NGUI_ATLAS_FRAME, 1 gives DOTWEEN
                // and 2 gives SPINE.
                translator.PushAnimationType(L, (AnimationType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (luaType == LuaTypes.LUA_TSTRING)
            {
                // Names are matched exactly as declared in upper case, so "DOTWEEN" succeeds and
                // any other spelling of it goes to the error branch.
                if (LuaAPI.xlua_is_eq_str(L, 1, "NGUI_ATLAS_FRAME"))
                    translator.PushAnimationType(L, AnimationType.NGUI_ATLAS_FRAME);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "DOTWEEN"))
                    translator.PushAnimationType(L, AnimationType.DOTWEEN);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SPINE"))
                    translator.PushAnimationType(L, AnimationType.SPINE);
                else
                    return LuaAPI.luaL_error(L, "invalid string for AnimationType!");
            }
            else
            {
                // Reached for any argument that is neither a number nor a string, including a
                // missing argument, which has type nil.
                return LuaAPI.luaL_error(L, "invalid lua type for AnimationType! Expect number or string, got + " + luaType);
            }
            return 1;
        }
    }

    /// <summary>
    /// Wrapper for SpriteAct's eight members, numbered implicitly from Idle at 0 to Eat at 7.
    /// </summary>
    public class SpriteActWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SpriteAct), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SpriteAct), L, translator, null, null, null, null, null);

            // 9 is the eight constants plus __CastFrom.
            Utils.BeginClassRegister(typeof(SpriteAct), L, null, 9, 0, 0);
            Utils.RegisterObject(L, translator, -4, "Idle", SpriteAct.Idle);
            Utils.RegisterObject(L, translator, -4, "Walk", SpriteAct.Walk);
            Utils.RegisterObject(L, translator, -4, "Dragging", SpriteAct.Dragging);
            Utils.RegisterObject(L, translator, -4, "DragEnd", SpriteAct.DragEnd);
            Utils.RegisterObject(L, translator, -4, "Boring", SpriteAct.Boring);
            Utils.RegisterObject(L, translator, -4, "Compound", SpriteAct.Compound);
            Utils.RegisterObject(L, translator, -4, "ShowHide", SpriteAct.ShowHide);
            // Eat is the last member at value 7; a member appended to SpriteAct goes after this
            // line and after the matching branch in __CastFrom.
            Utils.RegisterObject(L, translator, -4, "Eat", SpriteAct.Eat);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SpriteAct), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes luaType = LuaAPI.lua_type(L, 1);
            if (luaType == LuaTypes.LUA_TNUMBER)
            {
                // Worked example: Lua passing 4 yields Boring, 5 yields Compound and 7 yields Eat.
                translator.PushSpriteAct(L, (SpriteAct)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (luaType == LuaTypes.LUA_TSTRING)
            {
                // The eight string branches mirror the eight constants registered above. A name in
                // one list but not the other would be readable from Lua but not castable, or
                // castable but not readable.
                if (LuaAPI.xlua_is_eq_str(L, 1, "Idle"))
                    translator.PushSpriteAct(L, SpriteAct.Idle);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Walk"))
                    translator.PushSpriteAct(L, SpriteAct.Walk);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Dragging"))
                    translator.PushSpriteAct(L, SpriteAct.Dragging);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "DragEnd"))
                    translator.PushSpriteAct(L, SpriteAct.DragEnd);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Boring"))
                    translator.PushSpriteAct(L, SpriteAct.Boring);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Compound"))
                    translator.PushSpriteAct(L, SpriteAct.Compound);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ShowHide"))
                    translator.PushSpriteAct(L, SpriteAct.ShowHide);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Eat"))
                    translator.PushSpriteAct(L, SpriteAct.Eat);
                else
                    return LuaAPI.luaL_error(L, "invalid string for SpriteAct!");
            }
            else
            {
                // Same rejection as the other wrappers: only numbers and strings can be cast.
                return LuaAPI.luaL_error(L, "invalid lua type for SpriteAct! Expect number or string, got + " + luaType);
            }
            // One enum value is left on the stack for the Lua caller.
            return 1;
        }
    }

    /// <summary>
    /// SpriteStatus gives None the implicit value 0 and Idle an explicit 0, so the two names share
    /// one value. Walk, Draging and PutDwon follow as 1, 2 and 3.
    /// </summary>
    public class SpriteStatusWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SpriteStatus), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SpriteStatus), L, translator, null, null, null, null, null);

            // 6 counts the five names registered, both None and Idle among them, plus __CastFrom.
            Utils.BeginClassRegister(typeof(SpriteStatus), L, null, 6, 0, 0);
            // None and Idle register the same underlying value under two keys, so Lua code cannot
            // tell them apart by value.
            Utils.RegisterObject(L, translator, -4, "None", SpriteStatus.None);
            Utils.RegisterObject(L, translator, -4, "Idle", SpriteStatus.Idle);
            Utils.RegisterObject(L, translator, -4, "Walk", SpriteStatus.Walk);
            Utils.RegisterObject(L, translator, -4, "Draging", SpriteStatus.Draging);
            Utils.RegisterObject(L, translator, -4, "PutDwon", SpriteStatus.PutDwon);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SpriteStatus), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes luaType = LuaAPI.lua_type(L, 1);
            if (luaType == LuaTypes.LUA_TNUMBER)
            {
                // Numeric 0 produces the value shared by None and Idle; 1 gives Walk and 3 gives
                // PutDwon.
                translator.PushSpriteStatus(L, (SpriteStatus)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (luaType == LuaTypes.LUA_TSTRING)
            {
                // "None" and "Idle" both push the value 0. "None" is tested first, but either
                // string produces the same enum value.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                    translator.PushSpriteStatus(L, SpriteStatus.None);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Idle"))
                    translator.PushSpriteStatus(L, SpriteStatus.Idle);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Walk"))
                    translator.PushSpriteStatus(L, SpriteStatus.Walk);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Draging"))
                    translator.PushSpriteStatus(L, SpriteStatus.Draging);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PutDwon"))
                    translator.PushSpriteStatus(L, SpriteStatus.PutDwon);
                else
                    return LuaAPI.luaL_error(L, "invalid string for SpriteStatus!");
            }
            else
            {
                // Non-number, non-string arguments are reported here the same way as in the other
                // wrappers.
                return LuaAPI.luaL_error(L, "invalid lua type for SpriteStatus! Expect number or string, got + " + luaType);
            }
            return 1;
        }
    }

    /// <summary>
    /// The largest wrapper here: TimeLineEventType has 22 members, numbered implicitly 0 to 21 in
    /// declaration order.
    /// </summary>
    public class TimeLineEventTypeWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(TimeLineEventType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(TimeLineEventType), L, translator, null, null, null, null, null);

            // 23 is the 22 constants plus __CastFrom.
            Utils.BeginClassRegister(typeof(TimeLineEventType), L, null, 23, 0, 0);
            Utils.RegisterObject(L, translator, -4, "None", TimeLineEventType.None);
            Utils.RegisterObject(L, translator, -4, "RoleToTravle", TimeLineEventType.RoleToTravle);
            Utils.RegisterObject(L, translator, -4, "RoleToHome", TimeLineEventType.RoleToHome);
            Utils.RegisterObject(L, translator, -4, "FriendCome", TimeLineEventType.FriendCome);
            Utils.RegisterObject(L, translator, -4, "FriendLeave", TimeLineEventType.FriendLeave);
            Utils.RegisterObject(L, translator, -4, "GainMoneyTicket", TimeLineEventType.GainMoneyTicket);
            Utils.RegisterObject(L, translator, -4, "GainPostcard", TimeLineEventType.GainPostcard);
            Utils.RegisterObject(L, translator, -4, "GainSound", TimeLineEventType.GainSound);
            Utils.RegisterObject(L, translator, -4, "GainDairy", TimeLineEventType.GainDairy);
            Utils.RegisterObject(L, translator, -4, "GainTitle", TimeLineEventType.GainTitle);
            Utils.RegisterObject(L, translator, -4, "GainGift", TimeLineEventType.GainGift);
            Utils.RegisterObject(L, translator, -4, "GainPlantGift", TimeLineEventType.GainPlantGift);
            Utils.RegisterObject(L, translator, -4, "GameNote", TimeLineEventType.GameNote);
            Utils.RegisterObject(L, translator, -4, "Sign", TimeLineEventType.Sign);
            Utils.RegisterObject(L, translator, -4, "MysteryShopCome", TimeLineEventType.MysteryShopCome);
            Utils.RegisterObject(L, translator, -4, "MysteryShopLeave", TimeLineEventType.MysteryShopLeave);
            Utils.RegisterObject(L, translator, -4, "MapTTOut", TimeLineEventType.MapTTOut);
            Utils.RegisterObject(L, translator, -4, "MapTTComeBack", TimeLineEventType.MapTTComeBack);
            Utils.RegisterObject(L, translator, -4, "MessageBox", TimeLineEventType.MessageBox);
            Utils.RegisterObject(L, translator, -4, "MeetFriend", TimeLineEventType.MeetFriend);
            Utils.RegisterObject(L, translator, -4, "AchievementUpgrade", TimeLineEventType.AchievementUpgrade);
            // GainLetter is the last member, with value 21; an appended member belongs after it
            // here and in the __CastFrom chain.
            Utils.RegisterObject(L, translator, -4, "GainLetter", TimeLineEventType.GainLetter);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(TimeLineEventType), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes luaType = LuaAPI.lua_type(L, 1);
            if (luaType == LuaTypes.LUA_TNUMBER)
            {
                // With implicit numbering, 5 gives GainMoneyTicket, 13 gives Sign and 21 gives
                // GainLetter.
                translator.PushTimeLineEventType(L, (TimeLineEventType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (luaType == LuaTypes.LUA_TSTRING)
            {
                // The chain is tested from top to bottom, so "GainLetter" passes through all 22
                // comparisons before it matches. Names are taken exactly as declared, including
                // "RoleToTravle" and "GainDairy".
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                    translator.PushTimeLineEventType(L, TimeLineEventType.None);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "RoleToTravle"))
                    translator.PushTimeLineEventType(L, TimeLineEventType.RoleToTravle);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "RoleToHome"))
                    translator.PushTimeLineEventType(L, TimeLineEventType.RoleToHome);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "FriendCome"))
                    translator.PushTimeLineEventType(L, TimeLineEventType.FriendCome);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "FriendLeave"))
                    translator.PushTimeLineEventType(L, TimeLineEventType.FriendLeave);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "GainMoneyTicket"))
                    translator.PushTimeLineEventType(L, TimeLineEventType.GainMoneyTicket);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "GainPostcard"))
                    translator.PushTimeLineEventType(L, TimeLineEventType.GainPostcard);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "GainSound"))
                    translator.PushTimeLineEventType(L, TimeLineEventType.GainSound);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "GainDairy"))
                    translator.PushTimeLineEventType(L, TimeLineEventType.GainDairy);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "GainTitle"))
                    translator.PushTimeLineEventType(L, TimeLineEventType.GainTitle);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "GainGift"))
                    translator.PushTimeLineEventType(L, TimeLineEventType.GainGift);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "GainPlantGift"))
                    translator.PushTimeLineEventType(L, TimeLineEventType.GainPlantGift);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "GameNote"))
                    translator.PushTimeLineEventType(L, TimeLineEventType.GameNote);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Sign"))
                    translator.PushTimeLineEventType(L, TimeLineEventType.Sign);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MysteryShopCome"))
                    translator.PushTimeLineEventType(L, TimeLineEventType.MysteryShopCome);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MysteryShopLeave"))
                    translator.PushTimeLineEventType(L, TimeLineEventType.MysteryShopLeave);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MapTTOut"))
                    translator.PushTimeLineEventType(L, TimeLineEventType.MapTTOut);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MapTTComeBack"))
                    translator.PushTimeLineEventType(L, TimeLineEventType.MapTTComeBack);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MessageBox"))
                    translator.PushTimeLineEventType(L, TimeLineEventType.MessageBox);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MeetFriend"))
                    translator.PushTimeLineEventType(L, TimeLineEventType.MeetFriend);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "AchievementUpgrade"))
                    translator.PushTimeLineEventType(L, TimeLineEventType.AchievementUpgrade);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "GainLetter"))
                    translator.PushTimeLineEventType(L, TimeLineEventType.GainLetter);
                else
                    return LuaAPI.luaL_error(L, "invalid string for TimeLineEventType!");
            }
            else
            {
                // Any argument that is not a number or a string ends here with the type name in
                // the message.
                return LuaAPI.luaL_error(L, "invalid lua type for TimeLineEventType! Expect number or string, got + " + luaType);
            }
            // Returns the one pushed TimeLineEventType to Lua.
            return 1;
        }
    }

    /// <summary>
    /// CommonUIDef assigns explicit values 0 through 10, so the numbers Lua passes line up with the
    /// ones written in the enum.
    /// </summary>
    public class CommonUIDefWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(CommonUIDef), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(CommonUIDef), L, translator, null, null, null, null, null);

            // 12 is the eleven constants plus __CastFrom.
            Utils.BeginClassRegister(typeof(CommonUIDef), L, null, 12, 0, 0);
            // None holds 0, the value a default CommonUIDef also has.
            Utils.RegisterObject(L, translator, -4, "None", CommonUIDef.None);
            Utils.RegisterObject(L, translator, -4, "DayNightUICM", CommonUIDef.DayNightUICM);
            Utils.RegisterObject(L, translator, -4, "FirstChUICM", CommonUIDef.FirstChUICM);
            Utils.RegisterObject(L, translator, -4, "MenuUICM", CommonUIDef.MenuUICM);
            Utils.RegisterObject(L, translator, -4, "MoneyUICM", CommonUIDef.MoneyUICM);
            Utils.RegisterObject(L, translator, -4, "OutdoorInhomeUICM", CommonUIDef.OutdoorInhomeUICM);
            Utils.RegisterObject(L, translator, -4, "OutdootSpComUICM", CommonUIDef.OutdootSpComUICM);
            Utils.RegisterObject(L, translator, -4, "SpriteMenuUICM", CommonUIDef.SpriteMenuUICM);
            Utils.RegisterObject(L, translator, -4, "SpritePackageUICM", CommonUIDef.SpritePackageUICM);
            Utils.RegisterObject(L, translator, -4, "TicketUICM", CommonUIDef.TicketUICM);
            Utils.RegisterObject(L, translator, -4, "VipUICM", CommonUIDef.VipUICM);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(CommonUIDef), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes luaType = LuaAPI.lua_type(L, 1);
            if (luaType == LuaTypes.LUA_TNUMBER)
            {
                // Example: 1 gives DayNightUICM, 2 gives FirstChUICM and 10 gives VipUICM,
                // following the explicit assignments.
                translator.PushCommonUIDef(L, (CommonUIDef)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (luaType == LuaTypes.LUA_TSTRING)
            {
                // Strings must match a declared name exactly, such as "OutdootSpComUICM"; the
                // comparison is against the whole name, so a prefix or near spelling goes to the
                // error branch.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                    translator.PushCommonUIDef(L, CommonUIDef.None);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "DayNightUICM"))
                    translator.PushCommonUIDef(L, CommonUIDef.DayNightUICM);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "FirstChUICM"))
                    translator.PushCommonUIDef(L, CommonUIDef.FirstChUICM);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MenuUICM"))
                    translator.PushCommonUIDef(L, CommonUIDef.MenuUICM);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MoneyUICM"))
                    translator.PushCommonUIDef(L, CommonUIDef.MoneyUICM);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "OutdoorInhomeUICM"))
                    translator.PushCommonUIDef(L, CommonUIDef.OutdoorInhomeUICM);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "OutdootSpComUICM"))
                    translator.PushCommonUIDef(L, CommonUIDef.OutdootSpComUICM);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SpriteMenuUICM"))
                    translator.PushCommonUIDef(L, CommonUIDef.SpriteMenuUICM);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SpritePackageUICM"))
                    translator.PushCommonUIDef(L, CommonUIDef.SpritePackageUICM);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "TicketUICM"))
                    translator.PushCommonUIDef(L, CommonUIDef.TicketUICM);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "VipUICM"))
                    translator.PushCommonUIDef(L, CommonUIDef.VipUICM);
                else
                    return LuaAPI.luaL_error(L, "invalid string for CommonUIDef!");
            }
            else
            {
                // Non-number, non-string input is reported through luaL_error, as in every wrapper
                // in this file.
                return LuaAPI.luaL_error(L, "invalid lua type for CommonUIDef! Expect number or string, got + " + luaType);
            }
            // A single CommonUIDef value is returned to the Lua caller.
            return 1;
        }
    }
}
