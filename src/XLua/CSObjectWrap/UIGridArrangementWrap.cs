/*
 * Gives Lua access to UIGrid.Arrangement. The class table gets the Horizontal, Vertical and
 * CellSnap constants and a __CastFrom converter. __CastFrom turns a number or one of those names
 * into the Arrangement it pushes back.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class UIGridArrangementWrap
    {
        static XLua.LuaDLL.lua_CSFunction castFromFunction = null;
		
		
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(UIGrid.Arrangement);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

            // 4 matches the entries registered below: three constants plus __CastFrom.
            Utils.BeginClassRegister(type, L, null, 4, 0, 0);
			
			// UIGrid.Sorting also has Horizontal and Vertical members. Each lives on its own class
			// table, and the same string passed to each type's __CastFrom yields a value of that
			// type.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Horizontal", UIGrid.Arrangement.Horizontal);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Vertical", UIGrid.Arrangement.Vertical);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CellSnap", UIGrid.Arrangement.CellSnap);
			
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
                // Numbers are cast straight to Arrangement with no check against the three names.
                translator.PushUIGridArrangement(L, (UIGrid.Arrangement)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Name tests run in declaration order; "CellSnap" is the third and last.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Horizontal"))
                {
                    translator.PushUIGridArrangement(L, UIGrid.Arrangement.Horizontal);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Vertical"))
                {
                    translator.PushUIGridArrangement(L, UIGrid.Arrangement.Vertical);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CellSnap"))
                {
                    translator.PushUIGridArrangement(L, UIGrid.Arrangement.CellSnap);
                }
                else
                {
                    // Strings outside the three names raise a Lua error here.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for UIGrid.Arrangement!");
                }
            }
            else
            {
                // Other Lua types end here, with the type name included in the error text.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for UIGrid.Arrangement! Expect number or string, got + " + lua_type);
            }
			// A single Arrangement value is returned to Lua.
			return 1;
		}
		
		
		
    }
}
