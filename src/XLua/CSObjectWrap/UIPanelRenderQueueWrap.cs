/*
 * Exposes the nested enum UIPanel.RenderQueue to Lua. __Register stores Automatic, StartAt and
 * Explicit in the class table beside a __CastFrom function. __CastFrom converts a Lua integer or
 * one of those names into a RenderQueue value.
 */
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class UIPanelRenderQueueWrap
    {
        private static XLua.LuaDLL.lua_CSFunction cachedFunction = null;

        
        public UIPanelRenderQueueWrap()
        {
		}
		
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The type is the RenderQueue enum nested inside UIPanel, not UIPanel itself.
			System.Type type = typeof(UIPanel.RenderQueue);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The 4 equals the three values plus __CastFrom.
            Utils.BeginClassRegister(type, L, null, 4, 0, 0);
            
			
            
			
            
			// Keys are the bare member names, without the UIPanel prefix, e.g. "StartAt" gives
			// UIPanel.RenderQueue.StartAt.
			Utils.RegisterObject(L, translator, -4, "Automatic", UIPanel.RenderQueue.Automatic);
            
			Utils.RegisterObject(L, translator, -4, "StartAt", UIPanel.RenderQueue.StartAt);
            
			Utils.RegisterObject(L, translator, -4, "Explicit", UIPanel.RenderQueue.Explicit);
            
            
			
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
				// The integer is cast with no range check, so any number becomes a RenderQueue
				// value.
				translator.PushUIPanelRenderQueue(L, (UIPanel.RenderQueue)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Strings are compared in order against the three member names, and the first
                // match is pushed.
                if (LuaAPI.xlua_is_eq_str(L, 1, "Automatic")) {
                    translator.PushUIPanelRenderQueue(L, UIPanel.RenderQueue.Automatic);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "StartAt")) {
                    translator.PushUIPanelRenderQueue(L, UIPanel.RenderQueue.StartAt);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Explicit")) {
                    translator.PushUIPanelRenderQueue(L, UIPanel.RenderQueue.Explicit);
                }
				else
				{
					// A string naming no member raises a Lua error.
					return LuaAPI.luaL_error(L, "invalid string for UIPanel.RenderQueue!");
				}
            }
            else
            {
				// Any type other than number or string raises a Lua error.
				return LuaAPI.luaL_error(L, "invalid lua type for UIPanel.RenderQueue! Expect number or string, got + " + lua_type);
            }
			
			// One converted value is left for Lua.
			return 1;
        }
	}
}
