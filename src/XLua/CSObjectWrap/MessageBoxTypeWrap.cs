/*
 * Gives Lua access to the MessageBoxType enum: __Register puts MB_None, MB_Ok, MB_OkCancle and a
 * __CastFrom converter into the enum's class table, and __CastFrom turns a number or one of those
 * exact names into a MessageBoxType on the Lua stack.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
namespace XLua.CSObjectWrap
{
    public class MessageBoxTypeWrap
	{
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(MessageBoxType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(MessageBoxType), L, translator, null, null, null, null, null);
			// 4 equals three constants plus __CastFrom; change both together.
			Utils.BeginClassRegister(typeof(MessageBoxType), L, null, 4, 0, 0);
				Utils.RegisterObject(L, translator, -4, "MB_None", MessageBoxType.MB_None);
				// Lua code must use the spellings MB_Ok and MB_OkCancle as registered, since the
				// table keys and the __CastFrom strings both use these names.
				Utils.RegisterObject(L, translator, -4, "MB_Ok", MessageBoxType.MB_Ok);
				Utils.RegisterObject(L, translator, -4, "MB_OkCancle", MessageBoxType.MB_OkCancle);
				
				
				Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(typeof(MessageBoxType), L, translator);
		}
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Any integer casts to MessageBoxType, so 9 gives value 9 even with no such
                // member.
                translator.PushMessageBoxType(L, (MessageBoxType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "MB_None"))
                {
                    translator.PushMessageBoxType(L, MessageBoxType.MB_None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MB_Ok"))
                {
                    translator.PushMessageBoxType(L, MessageBoxType.MB_Ok);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MB_OkCancle"))
                {
                    translator.PushMessageBoxType(L, MessageBoxType.MB_OkCancle);
                }
                else
                {
                    // A mismatched name, such as MB_OkCancel, ends here with a Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for MessageBoxType!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for MessageBoxType! Expect number or string, got + " + lua_type);
            }
            
            // The pushed enum is the only result.
            return 1;
        }
		
		
		
		
	}
}
