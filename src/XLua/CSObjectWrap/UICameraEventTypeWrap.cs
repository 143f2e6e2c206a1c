/*
 * Exposes UICamera.EventType to Lua: __Register builds a Lua class table holding the four named
 * values plus a __CastFrom converter, and __CastFrom turns a Lua number or name string into a
 * pushed UICamera.EventType. __Register works on the translator found for the given Lua state, so
 * that state must already have one in ObjectTranslatorPool.
 */
using System;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaAPI = XLua.LuaDLL.Lua;
    public class UICameraEventTypeWrap 
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The instance side is given zero members, and this Begin call is closed by its
            // matching End call before class registration opens.
            Utils.BeginObjectRegister(typeof(UICamera.EventType), L, translator, 0, 0, 0, 0, -1);
            
            Utils.EndObjectRegister(typeof(UICamera.EventType), L, translator, null, null,
                null, null, null);

            // The field count 5 equals the four values plus __CastFrom registered below; keep it
            // in step when a value is added.
            Utils.BeginClassRegister(typeof(UICamera.EventType), L, null, 5, 0, 0);
            Utils.RegisterObject(L, translator, -4, "World_3D", UICamera.EventType.World_3D);
            
            Utils.RegisterObject(L, translator, -4, "UI_3D", UICamera.EventType.UI_3D);
            
            Utils.RegisterObject(L, translator, -4, "World_2D", UICamera.EventType.World_2D);
            
            Utils.RegisterObject(L, translator, -4, "UI_2D", UICamera.EventType.UI_2D);
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
            Utils.EndClassRegister(typeof(UICamera.EventType), L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int __CastFrom(System.IntPtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			var lua_type = XLua.LuaDLL.Lua.lua_type(L, 1);
			// A number is cast as is, so an integer with no named member still yields an EventType
			// rather than an error.
			if (lua_type == LuaTypes.LUA_TNUMBER) 
			{
				translator.PushUICameraEventType(L, (UICamera.EventType)XLua.LuaDLL.Lua.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				// Names are tried one after another; a string matching none of them ends in the
				// error below.
				if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "World_3D"))
				{
					translator.PushUICameraEventType(L, UICamera.EventType.World_3D);
				}
				
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "UI_3D"))
				{
					translator.PushUICameraEventType(L, UICamera.EventType.UI_3D);
				}
				
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "World_2D"))
				{
					translator.PushUICameraEventType(L, UICamera.EventType.World_2D);
				}
				
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "UI_2D"))
				{
					translator.PushUICameraEventType(L, UICamera.EventType.UI_2D);
				}
				
				else
				{
					return LuaAPI.luaL_error(L, "invalid string for UICamera.EventType!");
				}
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for UICamera.EventType! Expect number or string, got + " + lua_type);
			}
			
			// One result, the pushed enum value, is handed back to Lua.
			return 1;
		}
    }
}
