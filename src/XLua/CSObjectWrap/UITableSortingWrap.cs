/*
 * Exposes the UITable.Sorting enum to Lua. __Register gives the enum an instance side with no
 * members and a class table listing None, Alphabetic, Horizontal, Vertical and Custom, together
 * with __CastFrom. Lua code reads the values by name or passes a number or name to __CastFrom,
 * which pushes one Sorting value. Any other input raises a Lua error.
 */
namespace XLua.CSObjectWrap
{
	using System;
	using XLua.LuaDLL;


    public class UITableSortingWrap
    {
        
        
        static lua_CSFunction castFromFunction = null;
	    
        public UITableSortingWrap() { }
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// All counts are zero because a Sorting value exposes nothing callable to Lua.
			Utils.BeginObjectRegister(typeof(UITable.Sorting), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(UITable.Sorting), L, translator, null, null, null, null, null);

            // The count 6 is the five sorting modes plus __CastFrom: 5 + 1 = 6.
            Utils.BeginClassRegister(typeof(UITable.Sorting), L, null, 6, 0, 0);
            // The values go into the class table at stack index -4, so the order of Begin, the
            // registrations and End must be kept.
            Utils.RegisterObject(L, translator, -4, "None", UITable.Sorting.None);
            Utils.RegisterObject(L, translator, -4, "Alphabetic", UITable.Sorting.Alphabetic);
            Utils.RegisterObject(L, translator, -4, "Horizontal", UITable.Sorting.Horizontal);
            Utils.RegisterObject(L, translator, -4, "Vertical", UITable.Sorting.Vertical);
            Utils.RegisterObject(L, translator, -4, "Custom", UITable.Sorting.Custom);

			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(UITable.Sorting), L, translator);
        }
		
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Argument 1's Lua type selects the branch, and extra arguments are ignored.
			LuaTypes type = Lua.lua_type(L, 1);
			
			if (type == LuaTypes.LUA_TNUMBER)
			{
				// A direct cast accepts any integer, so 20 yields a Sorting holding 20.
				translator.PushUITableSorting(L, (UITable.Sorting)Lua.xlua_tointeger(L, 1));
			}
			else if(type == LuaTypes.LUA_TSTRING)
			{
				// The five names are tried in declaration order, and the first exact match is
				// pushed.
				if(Lua.xlua_is_eq_str(L, 1, "None"))
				{
					translator.PushUITableSorting(L, UITable.Sorting.None);
				}
				else if(Lua.xlua_is_eq_str(L, 1, "Alphabetic"))
				{
					translator.PushUITableSorting(L, UITable.Sorting.Alphabetic);
				}
				else if(Lua.xlua_is_eq_str(L, 1, "Horizontal"))
				{
					translator.PushUITableSorting(L, UITable.Sorting.Horizontal);
				}
				else if(Lua.xlua_is_eq_str(L, 1, "Vertical"))
				{
					translator.PushUITableSorting(L, UITable.Sorting.Vertical);
				}
				else if(Lua.xlua_is_eq_str(L, 1, "Custom"))
				{
					translator.PushUITableSorting(L, UITable.Sorting.Custom);
				}
				else
				{
					// Strings outside the five names raise this error, and luaL_error does not
					// return normally.
					return Lua.luaL_error(L, "invalid string for UITable.Sorting!");
				}
			}
			else
			{
				// Tables, booleans, nil and other types raise an error that reports the type.
				return Lua.luaL_error(L, "invalid lua type for UITable.Sorting! Expect number or string, got + " + type);
			}
			
            // One Sorting value is the result.
            return 1;
		}
        
	}
}
