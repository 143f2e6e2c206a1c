/*
 * Lets Lua use the SaveImageStatus enum. __Register places Succ and Failed in the class table
 * together with a __CastFrom converter. __CastFrom maps a Lua integer or one of the two member
 * names to a SaveImageStatus, leaving it as the single return value.
 */
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class SaveImageStatusWrap
    {
        private static XLua.LuaDLL.lua_CSFunction cachedFunction = null;

        
        public SaveImageStatusWrap()
        {
		}
		
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SaveImageStatus);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The 3 matches Succ, Failed and __CastFrom.
            Utils.BeginClassRegister(type, L, null, 3, 0, 0);
            
			
            
			
            
			Utils.RegisterObject(L, translator, -4, "Succ", SaveImageStatus.Succ);
            
			Utils.RegisterObject(L, translator, -4, "Failed", SaveImageStatus.Failed);
            
            
			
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
				// Integers are cast directly, so a number outside the two named values still
				// produces a SaveImageStatus.
				translator.PushSaveImageStatus(L, (SaveImageStatus)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // The accepted spellings are "Succ" and "Failed", the same keys registered above.
                if (LuaAPI.xlua_is_eq_str(L, 1, "Succ")) {
                    translator.PushSaveImageStatus(L, SaveImageStatus.Succ);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Failed")) {
                    translator.PushSaveImageStatus(L, SaveImageStatus.Failed);
                }
				else
				{
					// An unmatched string raises a Lua error.
					return LuaAPI.luaL_error(L, "invalid string for SaveImageStatus!");
				}
            }
            else
            {
				// nil, boolean, table and other non-number, non-string values raise a Lua error.
				return LuaAPI.luaL_error(L, "invalid lua type for SaveImageStatus! Expect number or string, got + " + lua_type);
            }
			
			// Exactly one result is returned.
			return 1;
        }
	}
}
