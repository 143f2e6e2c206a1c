/*
 * Exposes InvStat.Modifier to Lua. __Register places the Added and Percent constants and a
 * __CastFrom converter on the type's class table. __CastFrom maps a Lua number, or one of those
 * two names, to the enum value it pushes back.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class InvStatModifierWrap
    {
        static XLua.LuaDLL.lua_CSFunction castFromFunction = null;
		
		
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(InvStat.Modifier);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

            // 3 counts the class-table entries registered below: the two constants plus
            // __CastFrom.
            Utils.BeginClassRegister(type, L, null, 3, 0, 0);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Added", InvStat.Modifier.Added);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Percent", InvStat.Modifier.Percent);
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(type, L, translator);
        }
		
		
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Any integer is cast as is, so values other than those of Added and Percent also
                // come through as an InvStat.Modifier.
                translator.PushInvStatModifier(L, (InvStat.Modifier)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Only two names are recognised; "Added" is tried first, then "Percent".
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Added"))
                {
                    translator.PushInvStatModifier(L, InvStat.Modifier.Added);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Percent"))
                {
                    translator.PushInvStatModifier(L, InvStat.Modifier.Percent);
                }
                else
                {
                    // Any string other than the two member names raises a Lua error with this
                    // message.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for InvStat.Modifier!");
                }
            }
            else
            {
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for InvStat.Modifier! Expect number or string, got + " + lua_type);
            }
			// Returns one value, the enum pushed above, to the Lua caller.
			return 1;
		}
		
		
		
    }
}
