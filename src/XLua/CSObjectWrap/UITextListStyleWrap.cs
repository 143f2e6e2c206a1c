/*
 * Makes the nested enum UITextList.Style available to Lua. __Register puts Text and Chat in the
 * class table with a __CastFrom function. __CastFrom turns a Lua integer or one of those two names
 * into a Style value.
 */
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class UITextListStyleWrap
    {
        private static XLua.LuaDLL.lua_CSFunction cachedFunction = null;

        
        public UITextListStyleWrap()
        {
		}
		
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The enum registered is Style, nested inside UITextList.
			System.Type type = typeof(UITextList.Style);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The 3 counts Text, Chat and __CastFrom.
            Utils.BeginClassRegister(type, L, null, 3, 0, 0);
            
			
            
			
            
			// Lua sees the bare names "Text" and "Chat" as keys, with no UITextList prefix.
			Utils.RegisterObject(L, translator, -4, "Text", UITextList.Style.Text);
            
			Utils.RegisterObject(L, translator, -4, "Chat", UITextList.Style.Chat);
            
            
			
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
				// Any integer is cast directly, whether or not it matches Text or Chat.
				translator.PushUITextListStyle(L, (UITextList.Style)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Only "Text" and "Chat" are recognised; a numeric string such as "1" lands here
                // and fails.
                if (LuaAPI.xlua_is_eq_str(L, 1, "Text")) {
                    translator.PushUITextListStyle(L, UITextList.Style.Text);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Chat")) {
                    translator.PushUITextListStyle(L, UITextList.Style.Chat);
                }
				else
				{
					// Unmatched strings raise a Lua error.
					return LuaAPI.luaL_error(L, "invalid string for UITextList.Style!");
				}
            }
            else
            {
				return LuaAPI.luaL_error(L, "invalid lua type for UITextList.Style! Expect number or string, got + " + lua_type);
            }
			
			// One Style value is returned.
			return 1;
        }
	}
}
