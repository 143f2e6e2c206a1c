/*
 * Exposes UIDragDropItem.Restriction to Lua. Registration adds None, Horizontal, Vertical and
 * PressAndHold to the class table, plus __CastFrom. __CastFrom accepts a Lua number or one of
 * those names and pushes the corresponding Restriction.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class UIDragDropItemRestrictionWrap
    {
        static XLua.LuaDLL.lua_CSFunction castFromFunction = null;
		
		
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(UIDragDropItem.Restriction);
			// Object-side counts are zero since the enum exposes nothing per instance.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

            // 5 = four restriction constants plus __CastFrom.
            Utils.BeginClassRegister(type, L, null, 5, 0, 0);
			
			// "None" is also a member name in other wrapped enums, but each is stored on its own
			// type's class table, so the names do not collide.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", UIDragDropItem.Restriction.None);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Horizontal", UIDragDropItem.Restriction.Horizontal);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Vertical", UIDragDropItem.Restriction.Vertical);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PressAndHold", UIDragDropItem.Restriction.PressAndHold);
			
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
                // The integer is cast without validation; any value is accepted as a Restriction.
                translator.PushUIDragDropItemRestriction(L, (UIDragDropItem.Restriction)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Compared in declaration order; "PressAndHold" is last and needs four
                // comparisons.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushUIDragDropItemRestriction(L, UIDragDropItem.Restriction.None);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Horizontal"))
                {
                    translator.PushUIDragDropItemRestriction(L, UIDragDropItem.Restriction.Horizontal);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Vertical"))
                {
                    translator.PushUIDragDropItemRestriction(L, UIDragDropItem.Restriction.Vertical);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "PressAndHold"))
                {
                    translator.PushUIDragDropItemRestriction(L, UIDragDropItem.Restriction.PressAndHold);
                }
                else
                {
                    // Any other string raises a Lua error instead of pushing a Restriction.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for UIDragDropItem.Restriction!");
                }
            }
            else
            {
                // Non-number, non-string arguments fail here, with the LuaTypes name of argument 1
                // appended to the message.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for UIDragDropItem.Restriction! Expect number or string, got + " + lua_type);
            }
			// Returns the single Restriction value pushed above.
			return 1;
		}
		
		
		
    }
}
