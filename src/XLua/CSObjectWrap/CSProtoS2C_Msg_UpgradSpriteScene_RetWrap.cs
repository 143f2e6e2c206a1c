/*
 * Exposes CSProto.S2C_Msg_UpgradSpriteScene_Ret to Lua through XLua. __Register first builds the
 * instance-side tables, with one getter and one setter for each of the fields bSucc, ErrorMsg,
 * Caption and CostMoney. It then builds the class table, whose constructor is __CreateInstance.
 * Each callback looks up the ObjectTranslator for the calling Lua state, reads its inputs from
 * fixed stack slots, and returns how many values it left on the stack. Any C# exception is caught
 * and raised in Lua as an error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    public class CSProtoS2C_Msg_UpgradSpriteScene_RetWrap 
    {
        public CSProtoS2C_Msg_UpgradSpriteScene_RetWrap()
        {
        }
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator c = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(CSProto.S2C_Msg_UpgradSpriteScene_Ret);
            // The two 4s are the getter and setter counts and match the four RegisterFunc calls of
            // each kind below. The two zeros mean no metamethods and no instance methods are
            // exposed.
            Utils.BeginObjectRegister(type, L, c, 0, 0, 4, 4, -1);
			
			        Utils.RegisterFunc(L, -2, "bSucc", CSProtoS2C_Msg_UpgradSpriteScene_RetWrap._g_get_bSucc);
			        Utils.RegisterFunc(L, -2, "ErrorMsg", CSProtoS2C_Msg_UpgradSpriteScene_RetWrap._g_get_ErrorMsg);
			        Utils.RegisterFunc(L, -2, "Caption", CSProtoS2C_Msg_UpgradSpriteScene_RetWrap._g_get_Caption);
			        Utils.RegisterFunc(L, -2, "CostMoney", CSProtoS2C_Msg_UpgradSpriteScene_RetWrap._g_get_CostMoney);
            // The same four names go into slot -1 as setters. So obj.Caption = 3 in Lua calls
            // _s_set_Caption with the object in stack slot 1 and 3 in slot 2, while reading
            // obj.Caption goes to the getter registered at slot -2.
            Utils.RegisterFunc(L, -1, "bSucc", CSProtoS2C_Msg_UpgradSpriteScene_RetWrap._s_set_bSucc);
            Utils.RegisterFunc(L, -1, "ErrorMsg", CSProtoS2C_Msg_UpgradSpriteScene_RetWrap._s_set_ErrorMsg);
            Utils.RegisterFunc(L, -1, "Caption", CSProtoS2C_Msg_UpgradSpriteScene_RetWrap._s_set_Caption);
            Utils.RegisterFunc(L, -1, "CostMoney", CSProtoS2C_Msg_UpgradSpriteScene_RetWrap._s_set_CostMoney);
			
			// No indexer or base-type hooks are passed, so field access on instances resolves only
			// through the getter and setter tables filled above.
			Utils.EndObjectRegister(type, L, c, null, null, 
			    null, null, null);

            Utils.BeginClassRegister(type, L, CSProtoS2C_Msg_UpgradSpriteScene_RetWrap.__CreateInstance, 1, 0, 0);
			
			
            
			
			Utils.EndClassRegister(type, L, c);
        }
		
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        { 
            try {
                ObjectTranslator c = ObjectTranslatorPool.Instance.Find(L);
			    // When Lua calls the class table, that table arrives as the only stack value. A
			    // top of exactly 1 therefore means a call with no arguments. Any extra argument
			    // skips this branch and ends at the invalid-arguments error after the try block.
			    if(LuaAPI.lua_gettop(L) == 1)
				{
					
					CSProto.S2C_Msg_UpgradSpriteScene_Ret cSProto_S2C_Msg_UpgradSpriteScene_Ret = new CSProto.S2C_Msg_UpgradSpriteScene_Ret();
					// Returning 1 tells Lua that the pushed object is the single result of the
					// constructor call.
					c.Push(L, cSProto_S2C_Msg_UpgradSpriteScene_Ret);
					return 1;
				}
				
			}
			catch(System.Exception e)
			{
				// Concatenating the exception calls its ToString, so the Lua error text carries
				// the exception type, message and stack trace.
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			} 
            return LuaAPI.luaL_error(L, "invalid arguments to CSProto.S2C_Msg_UpgradSpriteScene_Ret constructor!");
            
        }
        
		
        
		
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_bSucc(System.IntPtr L)
        {
            try {
                ObjectTranslator c = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 holds the object whose field is read. If it holds something of another
                // type, or nothing, the cast or the field access throws, and the catch reports
                // that as a Lua error.
                CSProto.S2C_Msg_UpgradSpriteScene_Ret cSProto_S2C_Msg_UpgradSpriteScene_Ret = (CSProto.S2C_Msg_UpgradSpriteScene_Ret)c.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, cSProto_S2C_Msg_UpgradSpriteScene_Ret.bSucc);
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
                CSProto.S2C_Msg_UpgradSpriteScene_Ret cSProto_S2C_Msg_UpgradSpriteScene_Ret = (CSProto.S2C_Msg_UpgradSpriteScene_Ret)c.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, cSProto_S2C_Msg_UpgradSpriteScene_Ret.ErrorMsg);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Caption(System.IntPtr L)
        {
            try {
                ObjectTranslator c = ObjectTranslatorPool.Instance.Find(L);
                CSProto.S2C_Msg_UpgradSpriteScene_Ret cSProto_S2C_Msg_UpgradSpriteScene_Ret = (CSProto.S2C_Msg_UpgradSpriteScene_Ret)c.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, cSProto_S2C_Msg_UpgradSpriteScene_Ret.Caption);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_CostMoney(System.IntPtr L)
        {
            try {
                ObjectTranslator c = ObjectTranslatorPool.Instance.Find(L);
                CSProto.S2C_Msg_UpgradSpriteScene_Ret cSProto_S2C_Msg_UpgradSpriteScene_Ret = (CSProto.S2C_Msg_UpgradSpriteScene_Ret)c.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, cSProto_S2C_Msg_UpgradSpriteScene_Ret.CostMoney);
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
                CSProto.S2C_Msg_UpgradSpriteScene_Ret cSProto_S2C_Msg_UpgradSpriteScene_Ret = (CSProto.S2C_Msg_UpgradSpriteScene_Ret)c.FastGetCSObj(L, 1);
                // Lua truthiness decides the stored flag: nil and false store false, and any other
                // value, including 0, stores true.
                cSProto_S2C_Msg_UpgradSpriteScene_Ret.bSucc = LuaAPI.lua_toboolean(L, 2);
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
                CSProto.S2C_Msg_UpgradSpriteScene_Ret cSProto_S2C_Msg_UpgradSpriteScene_Ret = (CSProto.S2C_Msg_UpgradSpriteScene_Ret)c.FastGetCSObj(L, 1);
                // lua_tostring also accepts a Lua number and gives its text form, so obj.ErrorMsg
                // = 12 stores "12".
                cSProto_S2C_Msg_UpgradSpriteScene_Ret.ErrorMsg = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Caption(System.IntPtr L)
        {
            try {
                ObjectTranslator c = ObjectTranslatorPool.Instance.Find(L);
                CSProto.S2C_Msg_UpgradSpriteScene_Ret cSProto_S2C_Msg_UpgradSpriteScene_Ret = (CSProto.S2C_Msg_UpgradSpriteScene_Ret)c.FastGetCSObj(L, 1);
                cSProto_S2C_Msg_UpgradSpriteScene_Ret.Caption = (int)LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_CostMoney(System.IntPtr L)
        {
            try {
                ObjectTranslator c = ObjectTranslatorPool.Instance.Find(L);
                CSProto.S2C_Msg_UpgradSpriteScene_Ret cSProto_S2C_Msg_UpgradSpriteScene_Ret = (CSProto.S2C_Msg_UpgradSpriteScene_Ret)c.FastGetCSObj(L, 1);
                cSProto_S2C_Msg_UpgradSpriteScene_Ret.CostMoney = (int)LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
