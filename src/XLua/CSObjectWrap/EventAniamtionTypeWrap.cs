/*
 * Registers the EventAniamtionType enum with a Lua state: its three named values and a __CastFrom
 * converter go into one class table. __CastFrom takes a number or one of the names None, OnClick
 * or OnPress and pushes the matching enum value, raising a Lua error otherwise.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
namespace XLua.CSObjectWrap
{
    public class EventAniamtionTypeWrap
	{
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(EventAniamtionType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EventAniamtionType), L, translator, null, null, null, null, null);
			// 4 is the number of class entries that follow: three constants and __CastFrom.
			Utils.BeginClassRegister(typeof(EventAniamtionType), L, null, 4, 0, 0);
				Utils.RegisterObject(L, translator, -4, "None", EventAniamtionType.None);
				Utils.RegisterObject(L, translator, -4, "OnClick", EventAniamtionType.OnClick);
				Utils.RegisterObject(L, translator, -4, "OnPress", EventAniamtionType.OnPress);
				
				
				Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(typeof(EventAniamtionType), L, translator);
		}
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast without a range check, so any number produces an
                // EventAniamtionType.
                translator.PushEventAniamtionType(L, (EventAniamtionType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushEventAniamtionType(L, EventAniamtionType.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "OnClick"))
                {
                    translator.PushEventAniamtionType(L, EventAniamtionType.OnClick);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "OnPress"))
                {
                    translator.PushEventAniamtionType(L, EventAniamtionType.OnPress);
                }
                else
                {
                    // A string naming no member ends here with a Lua error, and no enum value is
                    // pushed.
                    return LuaAPI.luaL_error(L, "invalid string for EventAniamtionType!");
                }
            }
            else
            {
                // Any other type, including no argument at all, ends here with the Lua type named
                // in the message.
                return LuaAPI.luaL_error(L, "invalid lua type for EventAniamtionType! Expect number or string, got + " + lua_type);
            }
            
            // Returning 1 tells Lua that one value was left on the stack.
            return 1;
        }
		
		
		
		
	}
}
