/*
 * Exposes three CSProto response message types to Lua by registering, for each, four per-instance
 * field getters, four matching setters and a no-argument constructor with the xLua runtime. Each
 * wrapper's __Register must run against a Lua state before Lua code can read or write those
 * fields. At runtime every callback looks up the ObjectTranslator bound to the calling Lua state,
 * takes the target object from stack index 1 and, for setters, the new value from index 2. Any C#
 * exception is caught and re-raised as a Lua error, so failures surface in the calling script
 * rather than unwinding through native Lua frames.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using System.Collections.Generic;

    /// <summary>
    /// Lua binding for CSProto.S2C_Msg_FeedFriend_Ret: __Register wires the callbacks below into
    /// the type's metatables, and the callbacks read or write the instance's bSucc, ErrorMsg, Event
    /// and Mood fields.
    /// </summary>
    public class CSProtoS2C_Msg_FeedFriend_RetWrap
    {
        /// <summary>
        /// Fills the instance-side tables for the type first and then the class-side table; the two
        /// phases are independent, but each Begin call must be closed by its matching End before
        /// the next starts.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
            // The translator is tied to this Lua state and carries the mapping between Lua
            // userdata and C# objects that the registration helpers use.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(CSProto.S2C_Msg_FeedFriend_Ret);
            // The 4, 4 arguments size the getter and setter tables for exactly the four getters
            // and four setters registered next; adding a field means raising both counts along
            // with the new RegisterFunc lines.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 4, 4, -1);
            // After BeginObjectRegister the getter table sits at stack index -2 and the setter
            // table at -1, so the -2 registrations here bind reads of a field name to its _g_get_
            // callback.
            Utils.RegisterFunc(L, -2, "bSucc", _g_get_bSucc);
            Utils.RegisterFunc(L, -2, "ErrorMsg", _g_get_ErrorMsg);
            Utils.RegisterFunc(L, -2, "Event", _g_get_Event);
            Utils.RegisterFunc(L, -2, "Mood", _g_get_Mood);
            // Index -1 is the setter table; the same four names are bound again so assignments
            // from Lua reach the _s_set_ callbacks.
            Utils.RegisterFunc(L, -1, "bSucc", _s_set_bSucc);
            Utils.RegisterFunc(L, -1, "ErrorMsg", _s_set_ErrorMsg);
            Utils.RegisterFunc(L, -1, "Event", _s_set_Event);
            Utils.RegisterFunc(L, -1, "Mood", _s_set_Mood);
            // All optional extra index and newindex handlers are null, so only the registered
            // fields resolve on instances; EndObjectRegister also pops the tables pushed by
            // BeginObjectRegister.
            Utils.EndObjectRegister(type, L, translator, null, null, 
                null, null, null);

            // Registers __CreateInstance as the constructor behind the class table; the 1, 0, 0
            // sizes reserve one class field and declare no static getters or setters.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Marks the method as a native lua_CSFunction callback so ahead-of-time compiled builds
        /// can hand it to the Lua runtime as a function pointer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A call on the class table passes that table itself as the only argument, so a
                // stack of exactly one value means a constructor call with no arguments; any other
                // count falls through to the error below.
                if (LuaAPI.lua_gettop(L) == 1)
                {
					CSProto.S2C_Msg_FeedFriend_Ret gen_ret = new CSProto.S2C_Msg_FeedFriend_Ret();
					translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // The exception text, including its stack trace from ToString, becomes the Lua
                // error message; luaL_error raises the error, and its return value is returned
                // only to satisfy the callback signature.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the argument count is not one, so Lua code that passes constructor
            // arguments gets this error instead of an object.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to CSProto.S2C_Msg_FeedFriend_Ret constructor!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_bSucc(RealStatePtr L)
        {
            // Each getter is called with the instance at stack index 1 and pushes exactly one
            // value, which is why it returns 1.
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // FastGetCSObj resolves the userdata at index 1 to its C# object; if that object
			    // is not this message type the cast throws and the catch reports it as a Lua
			    // error.
			    CSProto.S2C_Msg_FeedFriend_Ret gen_to_be_invoked = (CSProto.S2C_Msg_FeedFriend_Ret)translator.FastGetCSObj(L, 1);
                // Pushed as a native Lua boolean, so scripts can test the field directly in
                // conditions.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.bSucc);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ErrorMsg(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.S2C_Msg_FeedFriend_Ret gen_to_be_invoked = (CSProto.S2C_Msg_FeedFriend_Ret)translator.FastGetCSObj(L, 1);
                // Pushes the string value; a script reading a field never set from C# sees
                // whatever the message type initialises it to.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.ErrorMsg);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Event(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.S2C_Msg_FeedFriend_Ret gen_to_be_invoked = (CSProto.S2C_Msg_FeedFriend_Ret)translator.FastGetCSObj(L, 1);
                // The list goes through the translator's generic Push rather than a primitive
                // push, because it is an object type without a native Lua counterpart.
                translator.Push(L, gen_to_be_invoked.Event);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Mood(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.S2C_Msg_FeedFriend_Ret gen_to_be_invoked = (CSProto.S2C_Msg_FeedFriend_Ret)translator.FastGetCSObj(L, 1);
                // Mood is pushed through the translator's generic Push like Event, since it is a
                // CSProto type rather than a primitive.
                translator.Push(L, gen_to_be_invoked.Mood);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_bSucc(RealStatePtr L)
        {
            // Setters receive the instance at index 1 and the assigned value at index 2, and
            // return 0 because they push nothing back.
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.S2C_Msg_FeedFriend_Ret gen_to_be_invoked = (CSProto.S2C_Msg_FeedFriend_Ret)translator.FastGetCSObj(L, 1);
                // Uses Lua truthiness: nil and false give false, and every other value, including
                // 0 and an empty string, gives true.
                gen_to_be_invoked.bSucc = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ErrorMsg(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.S2C_Msg_FeedFriend_Ret gen_to_be_invoked = (CSProto.S2C_Msg_FeedFriend_Ret)translator.FastGetCSObj(L, 1);
                // Reads index 2 as a string and stores the result on the instance without any
                // further check.
                gen_to_be_invoked.ErrorMsg = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Event(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.S2C_Msg_FeedFriend_Ret gen_to_be_invoked = (CSProto.S2C_Msg_FeedFriend_Ret)translator.FastGetCSObj(L, 1);
                // The translator converts the Lua value to the requested list type; if it yields
                // an object of some other type the cast throws, and the catch turns that into a
                // Lua error.
                gen_to_be_invoked.Event = (System.Collections.Generic.List<CSProto.Proto_EventItem>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<CSProto.Proto_EventItem>));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Mood(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.S2C_Msg_FeedFriend_Ret gen_to_be_invoked = (CSProto.S2C_Msg_FeedFriend_Ret)translator.FastGetCSObj(L, 1);
                // Mood goes through the typed Get<T> path into a local before assignment, unlike
                // the GetObject-plus-cast path used for Event.
                CSProto.Proto_FriendMood gen_value;translator.Get<CSProto.Proto_FriendMood>(L, 2, out gen_value);
				gen_to_be_invoked.Mood = (CSProto.Proto_FriendMood)gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
	}

    /// <summary>
    /// Lua binding for CSProto.S2C_Msg_FeedSprite_Ret, built the same way as the wrapper above but
    /// exposing bSucc, ErrorMsg, Sprite and FlowerGid.
    /// </summary>
    public class CSProtoS2C_Msg_FeedSprite_RetWrap
    {
        /// <summary>
        /// Registration order and table layout match the first wrapper: getters at index -2,
        /// setters at -1, then the constructor on the class table.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(CSProto.S2C_Msg_FeedSprite_Ret);
            // Sizes again match the four getter and four setter registrations that follow.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 4, 4, -1);
            Utils.RegisterFunc(L, -2, "bSucc", _g_get_bSucc);
            Utils.RegisterFunc(L, -2, "ErrorMsg", _g_get_ErrorMsg);
            Utils.RegisterFunc(L, -2, "Sprite", _g_get_Sprite);
            Utils.RegisterFunc(L, -2, "FlowerGid", _g_get_FlowerGid);
            Utils.RegisterFunc(L, -1, "bSucc", _s_set_bSucc);
            Utils.RegisterFunc(L, -1, "ErrorMsg", _s_set_ErrorMsg);
            Utils.RegisterFunc(L, -1, "Sprite", _s_set_Sprite);
            Utils.RegisterFunc(L, -1, "FlowerGid", _s_set_FlowerGid);
            Utils.EndObjectRegister(type, L, translator, null, null, 
                null, null, null);

            // Same constructor setup: one reserved class field and no static accessors.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // As above, only a call carrying just the class table creates an instance; extra
                // arguments are rejected.
                if (LuaAPI.lua_gettop(L) == 1)
                {
					CSProto.S2C_Msg_FeedSprite_Ret gen_ret = new CSProto.S2C_Msg_FeedSprite_Ret();
					translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Error for any argument count other than one, naming this message type so the failing
            // constructor is identifiable from Lua.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to CSProto.S2C_Msg_FeedSprite_Ret constructor!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_bSucc(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.S2C_Msg_FeedSprite_Ret gen_to_be_invoked = (CSProto.S2C_Msg_FeedSprite_Ret)translator.FastGetCSObj(L, 1);
                // Same boolean push as the other wrappers; each field is read live from the
                // instance on every access.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.bSucc);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ErrorMsg(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.S2C_Msg_FeedSprite_Ret gen_to_be_invoked = (CSProto.S2C_Msg_FeedSprite_Ret)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.ErrorMsg);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Sprite(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.S2C_Msg_FeedSprite_Ret gen_to_be_invoked = (CSProto.S2C_Msg_FeedSprite_Ret)translator.FastGetCSObj(L, 1);
                // Sprite is an object type, so it goes through the translator's Push rather than a
                // primitive push.
                translator.Push(L, gen_to_be_invoked.Sprite);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_FlowerGid(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.S2C_Msg_FeedSprite_Ret gen_to_be_invoked = (CSProto.S2C_Msg_FeedSprite_Ret)translator.FastGetCSObj(L, 1);
                // FlowerGid is pushed with xLua's integer push, so Lua receives it as an integer
                // rather than a general object.
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.FlowerGid);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_bSucc(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.S2C_Msg_FeedSprite_Ret gen_to_be_invoked = (CSProto.S2C_Msg_FeedSprite_Ret)translator.FastGetCSObj(L, 1);
                // Lua truthiness again: only nil and false store false.
                gen_to_be_invoked.bSucc = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ErrorMsg(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.S2C_Msg_FeedSprite_Ret gen_to_be_invoked = (CSProto.S2C_Msg_FeedSprite_Ret)translator.FastGetCSObj(L, 1);
                // Stores index 2 converted by lua_tostring; no validation of the value is done.
                gen_to_be_invoked.ErrorMsg = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Sprite(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.S2C_Msg_FeedSprite_Ret gen_to_be_invoked = (CSProto.S2C_Msg_FeedSprite_Ret)translator.FastGetCSObj(L, 1);
                // The value at index 2 must convert to Proto_SpriteItem; an object of another type
                // makes the cast throw, reported as a Lua error.
                gen_to_be_invoked.Sprite = (CSProto.Proto_SpriteItem)translator.GetObject(L, 2, typeof(CSProto.Proto_SpriteItem));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_FlowerGid(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.S2C_Msg_FeedSprite_Ret gen_to_be_invoked = (CSProto.S2C_Msg_FeedSprite_Ret)translator.FastGetCSObj(L, 1);
                // Reads index 2 with xLua's integer conversion, the counterpart of the integer
                // push used by the FlowerGid getter.
                gen_to_be_invoked.FlowerGid = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returns 0 because assignment pushes nothing back to Lua.
            return 0;
        }
        
	}

    /// <summary>
    /// Lua binding for CSProto.S2C_Msg_FertilizePlant_Ret, same pattern as the other two wrappers,
    /// exposing bSucc, ErrorMsg, PtItem and ManuneGid.
    /// </summary>
    public class CSProtoS2C_Msg_FertilizePlant_RetWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(CSProto.S2C_Msg_FertilizePlant_Ret);
            // Sizes match the four getters and four setters registered just below, with getters at
            // -2 and setters at -1.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 4, 4, -1);
            Utils.RegisterFunc(L, -2, "bSucc", _g_get_bSucc);
            Utils.RegisterFunc(L, -2, "ErrorMsg", _g_get_ErrorMsg);
            // PtItem and ManuneGid are this type's two specific fields; the other two names are
            // shared with the sibling wrappers but are bound to this class's own callbacks.
            Utils.RegisterFunc(L, -2, "PtItem", _g_get_PtItem);
            Utils.RegisterFunc(L, -2, "ManuneGid", _g_get_ManuneGid);
            Utils.RegisterFunc(L, -1, "bSucc", _s_set_bSucc);
            Utils.RegisterFunc(L, -1, "ErrorMsg", _s_set_ErrorMsg);
            Utils.RegisterFunc(L, -1, "PtItem", _s_set_PtItem);
            Utils.RegisterFunc(L, -1, "ManuneGid", _s_set_ManuneGid);
            Utils.EndObjectRegister(type, L, translator, null, null, 
                null, null, null);

            // Constructor registration identical in shape to the other wrappers.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Exactly one stack value, the class table, is required to build a new message
                // object.
                if (LuaAPI.lua_gettop(L) == 1)
                {
					CSProto.S2C_Msg_FertilizePlant_Ret gen_ret = new CSProto.S2C_Msg_FertilizePlant_Ret();
					translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached for any other argument count; the message names this type.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to CSProto.S2C_Msg_FertilizePlant_Ret constructor!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_bSucc(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.S2C_Msg_FertilizePlant_Ret gen_to_be_invoked = (CSProto.S2C_Msg_FertilizePlant_Ret)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.bSucc);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ErrorMsg(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.S2C_Msg_FertilizePlant_Ret gen_to_be_invoked = (CSProto.S2C_Msg_FertilizePlant_Ret)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.ErrorMsg);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_PtItem(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.S2C_Msg_FertilizePlant_Ret gen_to_be_invoked = (CSProto.S2C_Msg_FertilizePlant_Ret)translator.FastGetCSObj(L, 1);
                // PtItem is an object, pushed through the translator.
                translator.Push(L, gen_to_be_invoked.PtItem);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ManuneGid(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.S2C_Msg_FertilizePlant_Ret gen_to_be_invoked = (CSProto.S2C_Msg_FertilizePlant_Ret)translator.FastGetCSObj(L, 1);
                // ManuneGid crosses to Lua as an integer via xLua's integer push, matching how its
                // setter reads it.
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.ManuneGid);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_bSucc(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.S2C_Msg_FertilizePlant_Ret gen_to_be_invoked = (CSProto.S2C_Msg_FertilizePlant_Ret)translator.FastGetCSObj(L, 1);
                // Any value other than nil or false sets bSucc to true.
                gen_to_be_invoked.bSucc = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ErrorMsg(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.S2C_Msg_FertilizePlant_Ret gen_to_be_invoked = (CSProto.S2C_Msg_FertilizePlant_Ret)translator.FastGetCSObj(L, 1);
                // Same string conversion as the other ErrorMsg setters.
                gen_to_be_invoked.ErrorMsg = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_PtItem(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.S2C_Msg_FertilizePlant_Ret gen_to_be_invoked = (CSProto.S2C_Msg_FertilizePlant_Ret)translator.FastGetCSObj(L, 1);
                // The value at index 2 must convert to Proto_PlantItem; otherwise the cast throws
                // and Lua sees the exception text.
                gen_to_be_invoked.PtItem = (CSProto.Proto_PlantItem)translator.GetObject(L, 2, typeof(CSProto.Proto_PlantItem));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ManuneGid(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.S2C_Msg_FertilizePlant_Ret gen_to_be_invoked = (CSProto.S2C_Msg_FertilizePlant_Ret)translator.FastGetCSObj(L, 1);
                // Reads index 2 with xLua's integer conversion, mirroring the integer push in the
                // ManuneGid getter.
                gen_to_be_invoked.ManuneGid = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // No return values for a setter, so the count is 0.
            return 0;
        }
        
	}

}
