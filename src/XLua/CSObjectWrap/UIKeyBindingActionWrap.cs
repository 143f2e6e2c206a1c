/*
 * Makes UIKeyBinding.Action available in Lua. Registration puts PressAndClick, Select and All on
 * the class table together with __CastFrom. __CastFrom converts a number or one of those names
 * into the pushed Action.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class UIKeyBindingActionWrap
    {
        static XLua.LuaDLL.lua_CSFunction castFromFunction = null;
		
		
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(UIKeyBinding.Action);
			// Nothing is exposed per instance, so every object-side count is zero.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

            // 4 counts the class-table entries: three actions plus __CastFrom.
            Utils.BeginClassRegister(type, L, null, 4, 0, 0);
			
			// The constants take their exact C# names in Lua.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PressAndClick", UIKeyBinding.Action.PressAndClick);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Select", UIKeyBinding.Action.Select);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "All", UIKeyBinding.Action.All);
			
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
                // The integer is taken as the Action's underlying value, with no check that it
                // names one of the three actions.
                translator.PushUIKeyBindingAction(L, (UIKeyBinding.Action)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Tried in order: PressAndClick, then Select, then All; only an exact equal string
                // matches.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "PressAndClick"))
                {
                    translator.PushUIKeyBindingAction(L, UIKeyBinding.Action.PressAndClick);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Select"))
                {
                    translator.PushUIKeyBindingAction(L, UIKeyBinding.Action.Select);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "All"))
                {
                    translator.PushUIKeyBindingAction(L, UIKeyBinding.Action.All);
                }
                else
                {
                    // An unrecognised string raises a Lua error instead of pushing a value.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for UIKeyBinding.Action!");
                }
            }
            else
            {
                // Any argument that is not a number or string fails here, and the message names
                // its LuaTypes value.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for UIKeyBinding.Action! Expect number or string, got + " + lua_type);
            }
			// One value, the pushed Action, is returned.
			return 1;
		}
		
		
		
    }
}
