/*
 * Makes the UITable.Direction enum, with its members Down and Up, usable from Lua. __Register
 * registers an empty instance side and a class table with both names plus __CastFrom. __CastFrom
 * converts an integer or either name into a Direction, and raises a Lua error for anything else.
 */
namespace XLua.CSObjectWrap
{
	using System;
	using XLua.LuaDLL;


    public class UITableDirectionWrap
    {
        
        
        static lua_CSFunction castFromFunction = null;
	    
        public UITableDirectionWrap() { }
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The zero counts reflect that Direction values expose no methods or properties.
			Utils.BeginObjectRegister(typeof(UITable.Direction), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(UITable.Direction), L, translator, null, null, null, null, null);

            // The count 3 is the two directions plus __CastFrom: 2 + 1 = 3.
            Utils.BeginClassRegister(typeof(UITable.Direction), L, null, 3, 0, 0);
            // Both values are stored in the class table at stack index -4 before EndClassRegister
            // closes it.
            Utils.RegisterObject(L, translator, -4, "Down", UITable.Direction.Down);
            Utils.RegisterObject(L, translator, -4, "Up", UITable.Direction.Up);

			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(UITable.Direction), L, translator);
        }
		
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes type = Lua.lua_type(L, 1);
			
			if (type == LuaTypes.LUA_TNUMBER)
			{
				// Integers are cast without checking, so 4 becomes a Direction of 4.
				translator.PushUITableDirection(L, (UITable.Direction)Lua.xlua_tointeger(L, 1));
			}
			else if(type == LuaTypes.LUA_TSTRING)
			{
				// Only the exact names Down and Up lead to a push, and other strings fall to the
				// error.
				if(Lua.xlua_is_eq_str(L, 1, "Down"))
				{
					translator.PushUITableDirection(L, UITable.Direction.Down);
				}
				else if(Lua.xlua_is_eq_str(L, 1, "Up"))
				{
					translator.PushUITableDirection(L, UITable.Direction.Up);
				}
				else
				{
					return Lua.luaL_error(L, "invalid string for UITable.Direction!");
				}
			}
			else
			{
				// Non-number, non-string arguments raise a Lua error that names their type.
				return Lua.luaL_error(L, "invalid lua type for UITable.Direction! Expect number or string, got + " + type);
			}
			
            // One Direction value is returned.
            return 1;
		}
        
	}
}
