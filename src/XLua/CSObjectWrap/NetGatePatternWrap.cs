/*
 * Makes the NetGatePattern enum reachable from Lua. __Register fills a class table with the six
 * named values and a __CastFrom function. __CastFrom converts a Lua integer or member-name string
 * into a NetGatePattern and pushes it as a single result.
 */
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class NetGatePatternWrap
    {
        private static XLua.LuaDLL.lua_CSFunction cachedFunction = null;

        
        public NetGatePatternWrap()
        {
		}
		
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(NetGatePattern);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The 7 is the six values plus __CastFrom.
            Utils.BeginClassRegister(type, L, null, 7, 0, 0);
            
			
            
			
            
			// Keys are the C# member names, so Lua reads "LocalTT" with the same capitalisation.
			Utils.RegisterObject(L, translator, -4, "LocalTT", NetGatePattern.LocalTT);
            
			Utils.RegisterObject(L, translator, -4, "LocalWK", NetGatePattern.LocalWK);
            
			Utils.RegisterObject(L, translator, -4, "LocalMyself", NetGatePattern.LocalMyself);
            
			Utils.RegisterObject(L, translator, -4, "LocalTest", NetGatePattern.LocalTest);
            
			Utils.RegisterObject(L, translator, -4, "Out", NetGatePattern.Out);
            
			Utils.RegisterObject(L, translator, -4, "OutTest", NetGatePattern.OutTest);
            
            
			
			// Registered after the values so the table holds both the constants and the converter.
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(type, L, translator);
		}
		
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Only argument 1 is read; a numeric string counts as a string here, not a number.
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// No range check: any integer becomes a NetGatePattern value, named or not.
				translator.PushNetGatePattern(L, (NetGatePattern)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are checked in order, and the first equal string wins; "Out" and "OutTest"
                // are separate whole-string matches, so "Out" never selects OutTest.
                if (LuaAPI.xlua_is_eq_str(L, 1, "LocalTT")) {
                    translator.PushNetGatePattern(L, NetGatePattern.LocalTT);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "LocalWK")) {
                    translator.PushNetGatePattern(L, NetGatePattern.LocalWK);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "LocalMyself")) {
                    translator.PushNetGatePattern(L, NetGatePattern.LocalMyself);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "LocalTest")) {
                    translator.PushNetGatePattern(L, NetGatePattern.LocalTest);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Out")) {
                    translator.PushNetGatePattern(L, NetGatePattern.Out);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "OutTest")) {
                    translator.PushNetGatePattern(L, NetGatePattern.OutTest);
                }
				else
				{
					// A string that is none of the six names raises a Lua error.
					return LuaAPI.luaL_error(L, "invalid string for NetGatePattern!");
				}
            }
            else
            {
				// nil, boolean, table and other types raise a Lua error.
				return LuaAPI.luaL_error(L, "invalid lua type for NetGatePattern! Expect number or string, got + " + lua_type);
            }
			
			// One result, the converted NetGatePattern, is left for Lua.
			return 1;
        }
	}
}
