/*
 * Gives Lua access to the UIPopupList.Position enum. __Register registers an empty instance side,
 * then a class table with Auto, Above and Below plus __CastFrom. __CastFrom converts an integer or
 * one of those three names into a Position, and raises a Lua error for any other input.
 */
namespace XLua.CSObjectWrap
{
	using System;
	using XLua.LuaDLL;


    public class UIPopupListPositionWrap
    {
        
        
        static lua_CSFunction castFromFunction = null;
	    
        public UIPopupListPositionWrap() { }
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The zero counts mean Position values expose no methods, getters or setters to Lua.
			Utils.BeginObjectRegister(typeof(UIPopupList.Position), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(UIPopupList.Position), L, translator, null, null, null, null, null);

            // The count 4 covers the three positions and __CastFrom: 3 + 1 = 4.
            Utils.BeginClassRegister(typeof(UIPopupList.Position), L, null, 4, 0, 0);
            // These entries go into the class table at stack index -4 and must be made before
            // EndClassRegister.
            Utils.RegisterObject(L, translator, -4, "Auto", UIPopupList.Position.Auto);
            Utils.RegisterObject(L, translator, -4, "Above", UIPopupList.Position.Above);
            Utils.RegisterObject(L, translator, -4, "Below", UIPopupList.Position.Below);

			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(UIPopupList.Position), L, translator);
        }
		
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes type = Lua.lua_type(L, 1);
			
			if (type == LuaTypes.LUA_TNUMBER)
			{
				// An integer is cast without validation, so 5 becomes a Position holding 5.
				translator.PushUIPopupListPosition(L, (UIPopupList.Position)Lua.xlua_tointeger(L, 1));
			}
			else if(type == LuaTypes.LUA_TSTRING)
			{
				// The three names are compared in order, and the first equal one is pushed.
				if(Lua.xlua_is_eq_str(L, 1, "Auto"))
				{
					translator.PushUIPopupListPosition(L, UIPopupList.Position.Auto);
				}
				else if(Lua.xlua_is_eq_str(L, 1, "Above"))
				{
					translator.PushUIPopupListPosition(L, UIPopupList.Position.Above);
				}
				else if(Lua.xlua_is_eq_str(L, 1, "Below"))
				{
					translator.PushUIPopupListPosition(L, UIPopupList.Position.Below);
				}
				else
				{
					// Strings that are not one of the three names end here, and luaL_error raises
					// instead of returning.
					return Lua.luaL_error(L, "invalid string for UIPopupList.Position!");
				}
			}
			else
			{
				// A nil, boolean, table or other non-number, non-string argument raises this
				// error.
				return Lua.luaL_error(L, "invalid lua type for UIPopupList.Position! Expect number or string, got + " + type);
			}
			
            // On success one Position value is left as the result.
            return 1;
		}
        
	}
}
