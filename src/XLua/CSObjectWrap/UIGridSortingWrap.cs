/*
 * Exposes UIGrid.Sorting to Lua scripts. __Register adds the five sorting constants and __CastFrom
 * to the class table. __CastFrom resolves a number or an exact member name into a Sorting value on
 * the Lua stack. Anything else is reported as a Lua error.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class UIGridSortingWrap
    {
        static XLua.LuaDLL.lua_CSFunction castFromFunction = null;
		
		
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(UIGrid.Sorting);
			// Zero instance methods, getters and setters are registered, since the enum has no
			// per-object members.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

            // 6 = five sorting constants plus the __CastFrom function registered after them.
            Utils.BeginClassRegister(type, L, null, 6, 0, 0);
			
			// Registered in declaration order under their exact C# names.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", UIGrid.Sorting.None);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Alphabetic", UIGrid.Sorting.Alphabetic);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Horizontal", UIGrid.Sorting.Horizontal);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Vertical", UIGrid.Sorting.Vertical);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Custom", UIGrid.Sorting.Custom);
			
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
                // The number is cast directly, so an integer that matches no member still becomes
                // a Sorting.
                translator.PushUIGridSorting(L, (UIGrid.Sorting)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Five comparisons at most; for example, "Custom" is found only after None,
                // Alphabetic, Horizontal and Vertical fail.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushUIGridSorting(L, UIGrid.Sorting.None);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Alphabetic"))
                {
                    translator.PushUIGridSorting(L, UIGrid.Sorting.Alphabetic);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Horizontal"))
                {
                    translator.PushUIGridSorting(L, UIGrid.Sorting.Horizontal);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Vertical"))
                {
                    translator.PushUIGridSorting(L, UIGrid.Sorting.Vertical);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Custom"))
                {
                    translator.PushUIGridSorting(L, UIGrid.Sorting.Custom);
                }
                else
                {
                    // A string equal to none of the five names raises this error.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for UIGrid.Sorting!");
                }
            }
            else
            {
                // Arguments of any other Lua type fail with their LuaTypes name in the message.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for UIGrid.Sorting! Expect number or string, got + " + lua_type);
            }
			// Returns one value, the pushed Sorting.
			return 1;
		}
		
		
		
    }
}
