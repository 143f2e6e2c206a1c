/*
 * Exposes UIKeyBinding.Modifier to Lua. __Register stores Any, Shift, Control, Alt and None on the
 * class table next to __CastFrom. __CastFrom turns a Lua number or one of those five names into
 * the Modifier it pushes. Every other input produces a Lua error, so the stack receives either a
 * Modifier or an error.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class UIKeyBindingModifierWrap
    {
        static XLua.LuaDLL.lua_CSFunction castFromFunction = null;
		
		
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(UIKeyBinding.Modifier);
			// The object side is registered empty: the enum has no instance methods, getters or
			// setters.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

            // 6 = five modifier constants plus __CastFrom; keep this count matched to the entries
            // below.
            Utils.BeginClassRegister(type, L, null, 6, 0, 0);
			
			// Names are registered in declaration order; None is last here.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Any", UIKeyBinding.Modifier.Any);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Shift", UIKeyBinding.Modifier.Shift);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Control", UIKeyBinding.Modifier.Control);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Alt", UIKeyBinding.Modifier.Alt);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", UIKeyBinding.Modifier.None);
			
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
                // The number is cast without checking, so any integer, not just those of the five
                // members, yields a Modifier.
                translator.PushUIKeyBindingModifier(L, (UIKeyBinding.Modifier)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Five names are checked in turn; "None" is tested last, after Any, Shift, Control
                // and Alt have failed.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Any"))
                {
                    translator.PushUIKeyBindingModifier(L, UIKeyBinding.Modifier.Any);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Shift"))
                {
                    translator.PushUIKeyBindingModifier(L, UIKeyBinding.Modifier.Shift);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Control"))
                {
                    translator.PushUIKeyBindingModifier(L, UIKeyBinding.Modifier.Control);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Alt"))
                {
                    translator.PushUIKeyBindingModifier(L, UIKeyBinding.Modifier.Alt);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushUIKeyBindingModifier(L, UIKeyBinding.Modifier.None);
                }
                else
                {
                    // A string matching none of the five names raises this Lua error.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for UIKeyBinding.Modifier!");
                }
            }
            else
            {
                // Values of any other Lua type end here, with the type name added to the message.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for UIKeyBinding.Modifier! Expect number or string, got + " + lua_type);
            }
			// Returns the single Modifier pushed by the matching branch.
			return 1;
		}
		
		
		
    }
}
