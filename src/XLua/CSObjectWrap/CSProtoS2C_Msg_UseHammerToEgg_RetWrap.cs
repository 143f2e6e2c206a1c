/*
 * Exposes CSProto.S2C_Msg_UseHammerToEgg_Ret to Lua through XLua. Lua gets a no-argument
 * constructor plus a getter and a setter for bSucc, ErrorMsg, Event and HammerGid. Three of the
 * fields pass through direct LuaAPI push and read calls. Event holds a
 * List<CSProto.Proto_EventItem>, so its two callbacks use the ObjectTranslator's general Push and
 * GetObject conversions instead. Every callback finds the translator for the calling Lua state,
 * works on the message in stack slot 1, and turns any C# exception into a Lua error carrying the
 * exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using System.Collections.Generic;


namespace XLua.CSObjectWrap
{
    public class CSProtoS2C_Msg_UseHammerToEgg_RetWrap 
    {
        public CSProtoS2C_Msg_UseHammerToEgg_RetWrap()
        {
        }
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator c = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(CSProto.S2C_Msg_UseHammerToEgg_Ret);
            // The 4, 4 pair counts the getters and the setters registered next, one of each per
            // field. The two zeros mean no metamethods and no instance methods.
            Utils.BeginObjectRegister(type, L, c, 0, 0, 4, 4, -1);
			
			        Utils.RegisterFunc(L, -2, "bSucc", CSProtoS2C_Msg_UseHammerToEgg_RetWrap._g_get_bSucc);
			        Utils.RegisterFunc(L, -2, "ErrorMsg", CSProtoS2C_Msg_UseHammerToEgg_RetWrap._g_get_ErrorMsg);
			        // Event is registered like the other fields, so Lua reads it as obj.Event, not
			        // as a method call.
			        Utils.RegisterFunc(L, -2, "Event", CSProtoS2C_Msg_UseHammerToEgg_RetWrap._g_get_Event);
			        Utils.RegisterFunc(L, -2, "HammerGid", CSProtoS2C_Msg_UseHammerToEgg_RetWrap._g_get_HammerGid);
            Utils.RegisterFunc(L, -1, "bSucc", CSProtoS2C_Msg_UseHammerToEgg_RetWrap._s_set_bSucc);
            Utils.RegisterFunc(L, -1, "ErrorMsg", CSProtoS2C_Msg_UseHammerToEgg_RetWrap._s_set_ErrorMsg);
            Utils.RegisterFunc(L, -1, "Event", CSProtoS2C_Msg_UseHammerToEgg_RetWrap._s_set_Event);
            Utils.RegisterFunc(L, -1, "HammerGid", CSProtoS2C_Msg_UseHammerToEgg_RetWrap._s_set_HammerGid);
			
			Utils.EndObjectRegister(type, L, c, null, null, 
			    null, null, null);

            // Only the constructor is placed on the class table; the zero counts and the empty
            // space before EndClassRegister mean no static members are exposed.
            Utils.BeginClassRegister(type, L, CSProtoS2C_Msg_UseHammerToEgg_RetWrap.__CreateInstance, 1, 0, 0);
			
			
            
			
			Utils.EndClassRegister(type, L, c);
        }
		
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        { 
            try {
                ObjectTranslator c = ObjectTranslatorPool.Instance.Find(L);
			    // A no-argument call leaves only the called class table on the stack, giving a top
			    // of 1. Passing any argument, for example CSProto.S2C_Msg_UseHammerToEgg_Ret(5),
			    // gives a top of 2 and falls through to the invalid-arguments error.
			    if(LuaAPI.lua_gettop(L) == 1)
				{
					
					CSProto.S2C_Msg_UseHammerToEgg_Ret cSProto_S2C_Msg_UseHammerToEgg_Ret = new CSProto.S2C_Msg_UseHammerToEgg_Ret();
					c.Push(L, cSProto_S2C_Msg_UseHammerToEgg_Ret);
					return 1;
				}
				
			}
			catch(System.Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			} 
            return LuaAPI.luaL_error(L, "invalid arguments to CSProto.S2C_Msg_UseHammerToEgg_Ret constructor!");
            
        }
        
		
        
		
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_bSucc(System.IntPtr L)
        {
            try {
                ObjectTranslator c = ObjectTranslatorPool.Instance.Find(L);
                // FastGetCSObj fetches the message from slot 1. A wrong or missing value makes the
                // cast or the field read throw, and the catch reports that as a Lua error.
                CSProto.S2C_Msg_UseHammerToEgg_Ret cSProto_S2C_Msg_UseHammerToEgg_Ret = (CSProto.S2C_Msg_UseHammerToEgg_Ret)c.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, cSProto_S2C_Msg_UseHammerToEgg_Ret.bSucc);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_ErrorMsg(System.IntPtr L)
        {
            try {
                ObjectTranslator c = ObjectTranslatorPool.Instance.Find(L);
                CSProto.S2C_Msg_UseHammerToEgg_Ret cSProto_S2C_Msg_UseHammerToEgg_Ret = (CSProto.S2C_Msg_UseHammerToEgg_Ret)c.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, cSProto_S2C_Msg_UseHammerToEgg_Ret.ErrorMsg);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Event(System.IntPtr L)
        {
            try {
                ObjectTranslator c = ObjectTranslatorPool.Instance.Find(L);
                CSProto.S2C_Msg_UseHammerToEgg_Ret cSProto_S2C_Msg_UseHammerToEgg_Ret = (CSProto.S2C_Msg_UseHammerToEgg_Ret)c.FastGetCSObj(L, 1);
                // Because the list is pushed through the translator rather than converted to a Lua
                // table, Lua receives it as a C# object and works with it through XLua's object
                // wrapping.
                c.Push(L, cSProto_S2C_Msg_UseHammerToEgg_Ret.Event);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_HammerGid(System.IntPtr L)
        {
            try {
                ObjectTranslator c = ObjectTranslatorPool.Instance.Find(L);
                CSProto.S2C_Msg_UseHammerToEgg_Ret cSProto_S2C_Msg_UseHammerToEgg_Ret = (CSProto.S2C_Msg_UseHammerToEgg_Ret)c.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, cSProto_S2C_Msg_UseHammerToEgg_Ret.HammerGid);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_bSucc(System.IntPtr L)
        {
            try {
                ObjectTranslator c = ObjectTranslatorPool.Instance.Find(L);
                CSProto.S2C_Msg_UseHammerToEgg_Ret cSProto_S2C_Msg_UseHammerToEgg_Ret = (CSProto.S2C_Msg_UseHammerToEgg_Ret)c.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truthiness: nil and false store false, and every other
                // value, 0 included, stores true.
                cSProto_S2C_Msg_UseHammerToEgg_Ret.bSucc = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_ErrorMsg(System.IntPtr L)
        {
            try {
                ObjectTranslator c = ObjectTranslatorPool.Instance.Find(L);
                CSProto.S2C_Msg_UseHammerToEgg_Ret cSProto_S2C_Msg_UseHammerToEgg_Ret = (CSProto.S2C_Msg_UseHammerToEgg_Ret)c.FastGetCSObj(L, 1);
                cSProto_S2C_Msg_UseHammerToEgg_Ret.ErrorMsg = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Event(System.IntPtr L)
        {
            try {
                ObjectTranslator c = ObjectTranslatorPool.Instance.Find(L);
                CSProto.S2C_Msg_UseHammerToEgg_Ret cSProto_S2C_Msg_UseHammerToEgg_Ret = (CSProto.S2C_Msg_UseHammerToEgg_Ret)c.FastGetCSObj(L, 1);
                // GetObject is asked for the exact list type, and its result is cast to that type.
                // A value the conversion or cast cannot handle throws, and the catch reports it to
                // Lua.
                cSProto_S2C_Msg_UseHammerToEgg_Ret.Event = (System.Collections.Generic.List<CSProto.Proto_EventItem>)c.GetObject(L, 2, typeof(System.Collections.Generic.List<CSProto.Proto_EventItem>));
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_HammerGid(System.IntPtr L)
        {
            try {
                ObjectTranslator c = ObjectTranslatorPool.Instance.Find(L);
                CSProto.S2C_Msg_UseHammerToEgg_Ret cSProto_S2C_Msg_UseHammerToEgg_Ret = (CSProto.S2C_Msg_UseHammerToEgg_Ret)c.FastGetCSObj(L, 1);
                cSProto_S2C_Msg_UseHammerToEgg_Ret.HammerGid = (int)LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Setters push nothing, so they return 0 results.
            return 0;
        }
        
		
		
		
		
    }
}
