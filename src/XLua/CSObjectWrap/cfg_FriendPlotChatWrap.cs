/*
 * Lets Lua scripts running under xLua read the fields of cfg_FriendPlotChat objects and create new
 * ones. __Register builds the type's Lua-side metadata: it fills a getter table with one callback
 * per field, closes the object registration, then opens a class table whose constructor is
 * __CreateInstance. When a script reads a field on a wrapped instance, xLua looks the key up in
 * that getter table and calls the matching _g_get_ method. That method fetches the C# object from
 * stack slot 1, pushes the field value and reports one result. No instance methods, setters or
 * static members are registered, and each callback turns a C# exception into a Lua error before
 * control goes back to native code.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds static callbacks only and keeps no fields, so each callback looks up its
    /// ObjectTranslator again from the Lua state pointer it receives and shares nothing between
    /// calls.
    /// </summary>
    public class cfg_FriendPlotChatWrap
    {
        /// <summary>
        /// Empty constructor; registration and every callback are static, so Lua access never needs
        /// an instance of this wrapper.
        /// </summary>
        public cfg_FriendPlotChatWrap()
        {
        }

        /// <summary>
        /// Scripts on state L can read fields through these getters only after this has run for L.
        /// It brackets work in two pairs, BeginObjectRegister/EndObjectRegister and
        /// BeginClassRegister/EndClassRegister. Every instance RegisterFunc call has to sit inside
        /// the first pair, because that pair leaves its tables on the Lua stack and the -2 index
        /// below is counted from the top of that layout.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            // Finds the translator bound to this Lua state; both register pairs receive it so the
            // Lua-side tables are tied to the translator that maps C# objects for L.
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            // The same Type object is passed to both pairs, so the instance getters and the class
            // table are keyed to one type, cfg_FriendPlotChat.
            Type type = typeof(cfg_FriendPlotChat);
            // After the translator come counts: 0 metamethods, 0 instance methods, 81 getters, 0
            // setters, then -1 as the type id argument. The 81 equals the getters registered
            // below: 6 named fields plus Plot_1 through Plot_75, so 6 + 75 = 81. Keep it in step
            // when a field's getter is added or removed.
            Utils.BeginObjectRegister(type, L, objectTranslator, 0, 0, 81, 0, -1);
            // Index -2 is the getter table left on the stack by BeginObjectRegister; in xLua's
            // layout the setter table sits above it at -1. The string is the exact key a script
            // uses, so reading obj.id runs _g_get_id.
            Utils.RegisterFunc(L, -2, "id", cfg_FriendPlotChatWrap._g_get_id);
            // NameDes is the one getter in this wrapper that pushes a string; all the others push
            // integers.
            Utils.RegisterFunc(L, -2, "NameDes", cfg_FriendPlotChatWrap._g_get_NameDes);
            // Lua keys are case-sensitive exact strings, so scripts must spell unlockLiking
            // exactly as written here, lower-case first letter included.
            Utils.RegisterFunc(L, -2, "unlockLiking", cfg_FriendPlotChatWrap._g_get_unlockLiking);
            Utils.RegisterFunc(L, -2, "unlockName", cfg_FriendPlotChatWrap._g_get_unlockName);
            Utils.RegisterFunc(L, -2, "TitleLbid", cfg_FriendPlotChatWrap._g_get_TitleLbid);
            Utils.RegisterFunc(L, -2, "ContentLbid", cfg_FriendPlotChatWrap._g_get_ContentLbid);
            // Plot_1 to Plot_75 get one key each; there is no array of Plot values. A loop in a
            // script has to build each key, e.g. obj["Plot_" .. i], which for i = 3 finds the
            // entry registered on this line's pattern.
            Utils.RegisterFunc(L, -2, "Plot_1", cfg_FriendPlotChatWrap._g_get_Plot_1);
            Utils.RegisterFunc(L, -2, "Plot_2", cfg_FriendPlotChatWrap._g_get_Plot_2);
            Utils.RegisterFunc(L, -2, "Plot_3", cfg_FriendPlotChatWrap._g_get_Plot_3);
            Utils.RegisterFunc(L, -2, "Plot_4", cfg_FriendPlotChatWrap._g_get_Plot_4);
            Utils.RegisterFunc(L, -2, "Plot_5", cfg_FriendPlotChatWrap._g_get_Plot_5);
            Utils.RegisterFunc(L, -2, "Plot_6", cfg_FriendPlotChatWrap._g_get_Plot_6);
            Utils.RegisterFunc(L, -2, "Plot_7", cfg_FriendPlotChatWrap._g_get_Plot_7);
            Utils.RegisterFunc(L, -2, "Plot_8", cfg_FriendPlotChatWrap._g_get_Plot_8);
            Utils.RegisterFunc(L, -2, "Plot_9", cfg_FriendPlotChatWrap._g_get_Plot_9);
            Utils.RegisterFunc(L, -2, "Plot_10", cfg_FriendPlotChatWrap._g_get_Plot_10);
            Utils.RegisterFunc(L, -2, "Plot_11", cfg_FriendPlotChatWrap._g_get_Plot_11);
            Utils.RegisterFunc(L, -2, "Plot_12", cfg_FriendPlotChatWrap._g_get_Plot_12);
            Utils.RegisterFunc(L, -2, "Plot_13", cfg_FriendPlotChatWrap._g_get_Plot_13);
            Utils.RegisterFunc(L, -2, "Plot_14", cfg_FriendPlotChatWrap._g_get_Plot_14);
            Utils.RegisterFunc(L, -2, "Plot_15", cfg_FriendPlotChatWrap._g_get_Plot_15);
            Utils.RegisterFunc(L, -2, "Plot_16", cfg_FriendPlotChatWrap._g_get_Plot_16);
            Utils.RegisterFunc(L, -2, "Plot_17", cfg_FriendPlotChatWrap._g_get_Plot_17);
            Utils.RegisterFunc(L, -2, "Plot_18", cfg_FriendPlotChatWrap._g_get_Plot_18);
            Utils.RegisterFunc(L, -2, "Plot_19", cfg_FriendPlotChatWrap._g_get_Plot_19);
            Utils.RegisterFunc(L, -2, "Plot_20", cfg_FriendPlotChatWrap._g_get_Plot_20);
            Utils.RegisterFunc(L, -2, "Plot_21", cfg_FriendPlotChatWrap._g_get_Plot_21);
            Utils.RegisterFunc(L, -2, "Plot_22", cfg_FriendPlotChatWrap._g_get_Plot_22);
            Utils.RegisterFunc(L, -2, "Plot_23", cfg_FriendPlotChatWrap._g_get_Plot_23);
            Utils.RegisterFunc(L, -2, "Plot_24", cfg_FriendPlotChatWrap._g_get_Plot_24);
            Utils.RegisterFunc(L, -2, "Plot_25", cfg_FriendPlotChatWrap._g_get_Plot_25);
            Utils.RegisterFunc(L, -2, "Plot_26", cfg_FriendPlotChatWrap._g_get_Plot_26);
            Utils.RegisterFunc(L, -2, "Plot_27", cfg_FriendPlotChatWrap._g_get_Plot_27);
            Utils.RegisterFunc(L, -2, "Plot_28", cfg_FriendPlotChatWrap._g_get_Plot_28);
            Utils.RegisterFunc(L, -2, "Plot_29", cfg_FriendPlotChatWrap._g_get_Plot_29);
            Utils.RegisterFunc(L, -2, "Plot_30", cfg_FriendPlotChatWrap._g_get_Plot_30);
            Utils.RegisterFunc(L, -2, "Plot_31", cfg_FriendPlotChatWrap._g_get_Plot_31);
            Utils.RegisterFunc(L, -2, "Plot_32", cfg_FriendPlotChatWrap._g_get_Plot_32);
            Utils.RegisterFunc(L, -2, "Plot_33", cfg_FriendPlotChatWrap._g_get_Plot_33);
            Utils.RegisterFunc(L, -2, "Plot_34", cfg_FriendPlotChatWrap._g_get_Plot_34);
            Utils.RegisterFunc(L, -2, "Plot_35", cfg_FriendPlotChatWrap._g_get_Plot_35);
            Utils.RegisterFunc(L, -2, "Plot_36", cfg_FriendPlotChatWrap._g_get_Plot_36);
            Utils.RegisterFunc(L, -2, "Plot_37", cfg_FriendPlotChatWrap._g_get_Plot_37);
            Utils.RegisterFunc(L, -2, "Plot_38", cfg_FriendPlotChatWrap._g_get_Plot_38);
            Utils.RegisterFunc(L, -2, "Plot_39", cfg_FriendPlotChatWrap._g_get_Plot_39);
            Utils.RegisterFunc(L, -2, "Plot_40", cfg_FriendPlotChatWrap._g_get_Plot_40);
            Utils.RegisterFunc(L, -2, "Plot_41", cfg_FriendPlotChatWrap._g_get_Plot_41);
            Utils.RegisterFunc(L, -2, "Plot_42", cfg_FriendPlotChatWrap._g_get_Plot_42);
            Utils.RegisterFunc(L, -2, "Plot_43", cfg_FriendPlotChatWrap._g_get_Plot_43);
            Utils.RegisterFunc(L, -2, "Plot_44", cfg_FriendPlotChatWrap._g_get_Plot_44);
            Utils.RegisterFunc(L, -2, "Plot_45", cfg_FriendPlotChatWrap._g_get_Plot_45);
            Utils.RegisterFunc(L, -2, "Plot_46", cfg_FriendPlotChatWrap._g_get_Plot_46);
            Utils.RegisterFunc(L, -2, "Plot_47", cfg_FriendPlotChatWrap._g_get_Plot_47);
            Utils.RegisterFunc(L, -2, "Plot_48", cfg_FriendPlotChatWrap._g_get_Plot_48);
            Utils.RegisterFunc(L, -2, "Plot_49", cfg_FriendPlotChatWrap._g_get_Plot_49);
            Utils.RegisterFunc(L, -2, "Plot_50", cfg_FriendPlotChatWrap._g_get_Plot_50);
            Utils.RegisterFunc(L, -2, "Plot_51", cfg_FriendPlotChatWrap._g_get_Plot_51);
            Utils.RegisterFunc(L, -2, "Plot_52", cfg_FriendPlotChatWrap._g_get_Plot_52);
            Utils.RegisterFunc(L, -2, "Plot_53", cfg_FriendPlotChatWrap._g_get_Plot_53);
            Utils.RegisterFunc(L, -2, "Plot_54", cfg_FriendPlotChatWrap._g_get_Plot_54);
            Utils.RegisterFunc(L, -2, "Plot_55", cfg_FriendPlotChatWrap._g_get_Plot_55);
            Utils.RegisterFunc(L, -2, "Plot_56", cfg_FriendPlotChatWrap._g_get_Plot_56);
            Utils.RegisterFunc(L, -2, "Plot_57", cfg_FriendPlotChatWrap._g_get_Plot_57);
            Utils.RegisterFunc(L, -2, "Plot_58", cfg_FriendPlotChatWrap._g_get_Plot_58);
            Utils.RegisterFunc(L, -2, "Plot_59", cfg_FriendPlotChatWrap._g_get_Plot_59);
            Utils.RegisterFunc(L, -2, "Plot_60", cfg_FriendPlotChatWrap._g_get_Plot_60);
            Utils.RegisterFunc(L, -2, "Plot_61", cfg_FriendPlotChatWrap._g_get_Plot_61);
            Utils.RegisterFunc(L, -2, "Plot_62", cfg_FriendPlotChatWrap._g_get_Plot_62);
            Utils.RegisterFunc(L, -2, "Plot_63", cfg_FriendPlotChatWrap._g_get_Plot_63);
            Utils.RegisterFunc(L, -2, "Plot_64", cfg_FriendPlotChatWrap._g_get_Plot_64);
            Utils.RegisterFunc(L, -2, "Plot_65", cfg_FriendPlotChatWrap._g_get_Plot_65);
            Utils.RegisterFunc(L, -2, "Plot_66", cfg_FriendPlotChatWrap._g_get_Plot_66);
            Utils.RegisterFunc(L, -2, "Plot_67", cfg_FriendPlotChatWrap._g_get_Plot_67);
            Utils.RegisterFunc(L, -2, "Plot_68", cfg_FriendPlotChatWrap._g_get_Plot_68);
            Utils.RegisterFunc(L, -2, "Plot_69", cfg_FriendPlotChatWrap._g_get_Plot_69);
            Utils.RegisterFunc(L, -2, "Plot_70", cfg_FriendPlotChatWrap._g_get_Plot_70);
            Utils.RegisterFunc(L, -2, "Plot_71", cfg_FriendPlotChatWrap._g_get_Plot_71);
            Utils.RegisterFunc(L, -2, "Plot_72", cfg_FriendPlotChatWrap._g_get_Plot_72);
            Utils.RegisterFunc(L, -2, "Plot_73", cfg_FriendPlotChatWrap._g_get_Plot_73);
            Utils.RegisterFunc(L, -2, "Plot_74", cfg_FriendPlotChatWrap._g_get_Plot_74);
            // Last Plot key; the series stops at 75, so obj.Plot_76 has no entry in this getter
            // table.
            Utils.RegisterFunc(L, -2, "Plot_75", cfg_FriendPlotChatWrap._g_get_Plot_75);
            // The null arguments give no custom indexing hooks and no base type, so field reads
            // are resolved from the tables filled above. Since the setter count was 0, the wrapper
            // offers no write path for any field.
            Utils.EndObjectRegister(type, L, objectTranslator, null, null, null, null, null);
            // Opens the class side: __CreateInstance becomes the function run when a script calls
            // the class. The 1 reserves one class-table field slot. The two zeros mean no static
            // getters or setters, since none are registered for this type.
            Utils.BeginClassRegister(type, L, cfg_FriendPlotChatWrap.__CreateInstance, 1, 0, 0);
            // Closes the class registration; the object pair was already closed above, so the two
            // pairs' stack work does not interleave.
            Utils.EndClassRegister(type, L, objectTranslator);
        }

        /// <summary>
        /// MonoPInvokeCallback marks this method so ahead-of-time builds such as IL2CPP can hand it
        /// to native Lua as a lua_CSFunction. Every callback below carries the same attribute, and
        /// native calls into a callback without it can fail on those platforms.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            // Receives the count of values left on the Lua stack for the caller: 1 after a
            // successful construction, otherwise the value returned by luaL_error.
            int result;
            try
            {
                // Same translator lookup as in __Register, repeated per call because a callback
                // receives only the raw state pointer.
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                // Calling the class arrives with the class table itself in slot 1, so a stack top
                // of 1 means the script passed no arguments. Example: calling the class with ()
                // gives top 1 and a new object; calling it with one argument gives top 2 and the
                // error branch.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    // Default construction only; no value is read from the Lua stack, so the new
                    // object's fields hold whatever cfg_FriendPlotChat's own initialisers give.
                    cfg_FriendPlotChat o = new cfg_FriendPlotChat();
                    // The translator hands the object to Lua as a userdata; the getters below
                    // later recover the same object from that value with FastGetCSObj.
                    objectTranslator.Push(L, o);
                    result = 1;
                }
                else
                {
                    // Any other argument count is rejected rather than ignored, so a call with
                    // extra values fails, and the message names the type for the script author.
                    result = LuaDLL.Lua.luaL_error(L, "invalid arguments to cfg_FriendPlotChat constructor!");
                }
            }
            catch (Exception e)
            {
                // Concatenation uses the exception's ToString, which carries type, message and
                // stack trace. Catching here keeps a C# exception from unwinding into native Lua
                // code.
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for id and the template for all 81 getters: resolve the translator, fetch the
        /// instance from slot 1, push one field, return 1. When a script reads obj.id, obj arrives
        /// in slot 1. The key "id" has already chosen this function, so only slot 1 is read here.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_id(IntPtr L)
        {
            int result;
            try
            {
                // Runs on every field read, so a script reading many Plot fields in a loop pays
                // one pool lookup per read.
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                // FastGetCSObj maps the Lua value in slot 1 back to a C# object. A value of
                // another type makes the cast throw, and a null result makes the field read on the
                // next line throw. Either way the catch reports it to the script as a Lua error.
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                // xlua_pushinteger takes an int, so id reaches Lua through the integer push and
                // never as a string.
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.id);
                // Returning 1 tells Lua that exactly one value, the pushed field, is the result of
                // the index.
                result = 1;
            }
            catch (Exception e)
            {
                // Same error path as the constructor: a failed read gives the script an error
                // whose text starts with "c# exception:", not a nil value.
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for NameDes; it differs from the id pattern only in using lua_pushstring, so the
        /// script receives a Lua string.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_NameDes(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushstring(L, cfg_FriendPlotChat.NameDes);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for unlockLiking; the field is read at call time, so a script sees the object's
        /// current value, not one captured when the object was pushed.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_unlockLiking(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.unlockLiking);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for unlockName; it is pushed with xlua_pushinteger, so the field is
        /// int-compatible and a script gets a number, not text.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_unlockName(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.unlockName);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for TitleLbid; with a setter count of 0 this getter is the only access the
        /// wrapper gives Lua to the field.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_TitleLbid(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.TitleLbid);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for ContentLbid, the last named field; the Plot_n getters below repeat this shape
        /// with only the field name changed.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_ContentLbid(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.ContentLbid);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_1, the 7th of the 81: obj.Plot_1 lands here, reads the field from the
        /// object in slot 1 and returns it as one integer result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_1(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_1);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_2; renaming the field on cfg_FriendPlotChat means changing both this
        /// read and the "Plot_2" key string in __Register.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_2(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_2);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_3; a receiver that is not a cfg_FriendPlotChat, such as a plain table in
        /// slot 1, fails in the cast or the field read and comes back as a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_3(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_3);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_4; it pushes one value and returns 1, so obj.Plot_4 yields a single
        /// result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_4(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_4);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_5; it reads the C# field on every access and stores nothing on the Lua
        /// side.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_5(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_5);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_6; the try covers the translator lookup as well as the read, so an
        /// exception from either reaches the script as a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_6(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_6);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_7, the 13th registered getter (6 named plus 7), which the count of 81 in
        /// BeginObjectRegister includes.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_7(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_7);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_8; in a script loop over obj["Plot_" .. i], i = 8 builds the key that
        /// resolves here.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_8(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_8);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_9; unlike the constructor it does not check the stack top, so only slot
        /// 1 is used and any further values are left unread.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_9(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_9);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_10; keys are matched as whole strings, so "Plot_10" and "Plot_1" never
        /// resolve to each other.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_10(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_10);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_11; like every Plot field it goes through xlua_pushinteger, so all 75
        /// arrive in Lua as integers.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_11(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_11);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_12; when the read fails, the method returns the result of luaL_error,
        /// not 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_12(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_12);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_13; the MonoPInvokeCallback attribute is what lets native Lua invoke it
        /// in ahead-of-time builds.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_13(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_13);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_14; a slot 1 value that is not a cfg_FriendPlotChat gives a "c#
        /// exception:" error rather than a default 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_14(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_14);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_15; if the field holds 0 the script sees 0, because the integer push
        /// never produces nil.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_15(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_15);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_16; the push goes straight through LuaDLL, and the translator is used
        /// only to fetch the object.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_16(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_16);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_17; with no setter registered, this wrapper has no handler for assigning
        /// obj.Plot_17 from Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_17(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_17);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_18; slot 1 holds the receiver because obj.Plot_18 passes obj as the
        /// getter's first argument.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_18(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_18);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_19; there is no range check, so any int the field holds, negatives
        /// included, is passed through unchanged.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_19(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_19);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_20; the error text carries the full exception string, so a failing read
        /// shows the C# stack trace to the script.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_20(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_20);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_21; result is assigned on both the success and the catch path before the
        /// single return.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_21(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_21);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_22, the 28th of 81; same fetch, push and error path as Plot_1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_22(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_22);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_23; each read creates no new C# object, only a value pushed onto the Lua
        /// stack.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_23(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_23);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_24, the 30th registered getter; the key "Plot_24" in __Register must
        /// match the field read here.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_24(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_24);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_25; every read repeats the pool lookup, so nothing from an earlier read
        /// is reused.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_25(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_25);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_26; the cast fixes the receiver type, so this getter cannot serve
        /// objects of another config type.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_26(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_26);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_27, the 33rd of 81; it reports one result, matching the single push.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_27(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_27);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_28; a script comparing obj.Plot_28 == 0 compares against a pushed
        /// integer, not a string.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_28(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_28);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_29; the catch covers all exception types, so no C# exception from this
        /// read escapes to native code.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_29(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_29);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_30, 36th in the getter table; same pattern as the fields before it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_30(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_30);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_31; the object comes from slot 1, never from a field of the wrapper,
        /// since the wrapper keeps no state.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_31(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_31);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_32; the value the script gets is the field as it is at the moment of the
        /// read.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_32(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_32);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_33, the 39th getter; it is removed from Lua access only by deleting both
        /// this method and its key in __Register.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_33(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_33);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_34; obj["Plot_" .. 34] and obj.Plot_34 reach this same function.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_34(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_34);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_35; one pushed value and a return of 1 keep the Lua stack balanced for
        /// the caller.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_35(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_35);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_36, the 42nd of 81; the error branch returns the luaL_error result in
        /// place of 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_36(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_36);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_37; it reads slot 1 only, so a call with the object missing reports a C#
        /// exception rather than a default.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_37(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_37);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_38; the field is pushed through the integer path, as for all Plot
        /// getters.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_38(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_38);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_39, 45th in registration order; its key string has to match exactly for
        /// scripts to reach it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_39(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_39);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_40; a script reading it in a loop over 1 to 75 reaches this entry when i
        /// is 40.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_40(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_40);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_41; the fetched object is used only for this read and not kept.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_41(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_41);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_42, the 48th of 81; the same template of lookup, fetch, push and return
        /// 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_42(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_42);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_43; an exception raised here carries its stack trace into the Lua error
        /// text.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_43(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_43);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_44; it has no side effects on the C# object, only a read.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_44(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_44);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_45, 51st getter; the count 81 in BeginObjectRegister includes it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_45(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_45);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_46; the result is always a single integer on success.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_46(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_46);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_47; the MonoPInvokeCallback attribute lets it be called from native Lua
        /// in ahead-of-time builds.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_47(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_47);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_48, the 54th of 81; it reads slot 1 and pushes the Plot_48 field.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_48(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_48);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_49; a wrong receiver ends in the catch and a Lua error, as for the other
        /// getters.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_49(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_49);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_50; obj["Plot_" .. 50] resolves to this entry.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_50(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_50);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_51, 57th getter; this wrapper gives no write counterpart.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_51(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_51);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_52; the pushed value is the raw field with no conversion beyond the int
        /// push.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_52(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_52);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_53, the 59th of 81; same error text prefix "c# exception:" on failure.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_53(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_53);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_54; the translator lookup runs before the fetch because FastGetCSObj is
        /// called on it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_54(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_54);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_55; the field is read and pushed in one step, with no intermediate
        /// local.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_55(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_55);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_56, the 62nd getter; its key in __Register is "Plot_56".
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_56(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_56);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_57; the return of 1 matches the one value pushed.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_57(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_57);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_58; in a loop over i = 1 to 75, i = 58 builds the key for this entry.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_58(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_58);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_59, the 65th of 81; it reads only slot 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_59(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_59);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_60; the catch converts any failure here into a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_60(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_60);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_61; the integer push means a script receives a number for this field.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_61(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_61);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_62, the 68th getter; same fetch and push pattern as the rest.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_62(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_62);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_63; it does not change the object, so repeated reads give the same value
        /// until C# code changes the field.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_63(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_63);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_64, the 70th of 81; its key must stay in step with this field name.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_64(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_64);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_65; a receiver of another type fails in the cast and surfaces as a Lua
        /// error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_65(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_65);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_66; it yields one integer result on success.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_66(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_66);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_67, the 73rd getter; the count in BeginObjectRegister covers it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_67(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_67);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_68; obj.Plot_68 in a script lands here.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_68(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_68);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_69; the catch keeps the exception from reaching native code.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_69(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_69);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_70, the 76th of 81; same template as Plot_1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_70(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_70);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_71; the translator is found again from L for this read.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_71(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_71);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_72; one value is pushed and 1 is returned.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_72(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_72);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_73, the 79th getter; its key in __Register is "Plot_73".
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_73(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_73);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_74; a failed read yields a "c# exception:" Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_74(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_74);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }

        /// <summary>
        /// Getter for Plot_75, the 81st and last entry, which brings the total to the 81 getters
        /// declared in BeginObjectRegister (6 + 75).
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Plot_75(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendPlotChat cfg_FriendPlotChat = (cfg_FriendPlotChat)objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, cfg_FriendPlotChat.Plot_75);
                result = 1;
            }
            catch (Exception e)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return result;
        }
    }
}
