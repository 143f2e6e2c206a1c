/*
 * Publishes the NoticeMessageType enum to Lua: __Register adds its single named value None and a
 * __CastFrom converter to the class table, and __CastFrom maps a Lua integer or the string "None"
 * to a NoticeMessageType.
 */
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class NoticeMessageTypeWrap
    {
        private static XLua.LuaDLL.lua_CSFunction cachedFunction = null;

        
        public NoticeMessageTypeWrap()
        {
		}
		
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(NoticeMessageType);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The 2 counts None plus __CastFrom.
            Utils.BeginClassRegister(type, L, null, 2, 0, 0);
            
			
            
			
            
			Utils.RegisterObject(L, translator, -4, "None", NoticeMessageType.None);
            
            
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(type, L, translator);
		}
		
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// Any integer is cast directly, so numbers other than None's still produce a
				// NoticeMessageType value.
				translator.PushNoticeMessageType(L, (NoticeMessageType)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // "None" is the only name accepted.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None")) {
                    translator.PushNoticeMessageType(L, NoticeMessageType.None);
                }
				else
				{
					// Every other string raises a Lua error.
					return LuaAPI.luaL_error(L, "invalid string for NoticeMessageType!");
				}
            }
            else
            {
				// Types other than number or string raise a Lua error.
				return LuaAPI.luaL_error(L, "invalid lua type for NoticeMessageType! Expect number or string, got + " + lua_type);
            }
			
			// One converted value is returned.
			return 1;
        }
	}
}
