#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CsFunction;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using System;

namespace XLua.CSObjectWrap
{
    public class UICameraProcessEventsInWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(UICamera.ProcessEventsIn);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

            Utils.BeginClassRegister(type, L, null, 3, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Update", UICamera.ProcessEventsIn.Update);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LateUpdate", UICamera.ProcessEventsIn.LateUpdate);
            
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CastFrom(RealStatePtr L)
		{
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
			    translator.PushUICameraProcessEventsIn(L, (UICamera.ProcessEventsIn)LuaAPI.xlua_tointeger(L, 1));
			}
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "Update"))
                {
                    translator.PushUICameraProcessEventsIn(L, UICamera.ProcessEventsIn.Update);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "LateUpdate"))
                {
                    translator.PushUICameraProcessEventsIn(L, UICamera.ProcessEventsIn.LateUpdate);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for UICamera.ProcessEventsIn!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for UICamera.ProcessEventsIn! Expect number or string, got + " + lua_type);
            }

            return 1;
		}
	}
}
