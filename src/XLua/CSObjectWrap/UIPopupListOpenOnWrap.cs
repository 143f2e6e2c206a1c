/*
 * Lets Lua code work with the UIPopupList.OpenOn enum. __Register gives the type an instance side
 * with no members and a class table holding the four names plus __CastFrom. __CastFrom turns an
 * integer or one of those names into an OpenOn value pushed back to Lua, and raises a Lua error
 * for anything else.
 */
namespace XLua.CSObjectWrap
{
	using System;
	using XLua.LuaDLL;


    public class UIPopupListOpenOnWrap
    {
        
        
        static lua_CSFunction castFromFunction = null;
	    
        public UIPopupListOpenOnWrap() { }
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// No instance methods or properties exist on an enum value, hence the four zero
			// counts.
			Utils.BeginObjectRegister(typeof(UIPopupList.OpenOn), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(UIPopupList.OpenOn), L, translator, null, null, null, null, null);

            // The count 5 is four OpenOn names plus the __CastFrom function.
            Utils.BeginClassRegister(typeof(UIPopupList.OpenOn), L, null, 5, 0, 0);
            // The -4 index addresses the class table relative to the stack top, so these calls
            // rely on the stack layout set up by BeginClassRegister.
            Utils.RegisterObject(L, translator, -4, "ClickOrTap", UIPopupList.OpenOn.ClickOrTap);
            Utils.RegisterObject(L, translator, -4, "RightClick", UIPopupList.OpenOn.RightClick);
            Utils.RegisterObject(L, translator, -4, "DoubleClick", UIPopupList.OpenOn.DoubleClick);
            Utils.RegisterObject(L, translator, -4, "Manual", UIPopupList.OpenOn.Manual);

			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(UIPopupList.OpenOn), L, translator);
        }
		
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Only the first argument matters, and its Lua type decides which branch runs.
			LuaTypes type = Lua.lua_type(L, 1);
			
			if (type == LuaTypes.LUA_TNUMBER)
			{
				// The integer is cast straight to OpenOn, so an out-of-range number like 10 is
				// accepted as it is.
				translator.PushUIPopupListOpenOn(L, (UIPopupList.OpenOn)Lua.xlua_tointeger(L, 1));
			}
			else if(type == LuaTypes.LUA_TSTRING)
			{
				// A string must equal one of the four member names, checked in order, or the else
				// branch raises an error.
				if(Lua.xlua_is_eq_str(L, 1, "ClickOrTap"))
				{
					translator.PushUIPopupListOpenOn(L, UIPopupList.OpenOn.ClickOrTap);
				}
				else if(Lua.xlua_is_eq_str(L, 1, "RightClick"))
				{
					translator.PushUIPopupListOpenOn(L, UIPopupList.OpenOn.RightClick);
				}
				else if(Lua.xlua_is_eq_str(L, 1, "DoubleClick"))
				{
					translator.PushUIPopupListOpenOn(L, UIPopupList.OpenOn.DoubleClick);
				}
				else if(Lua.xlua_is_eq_str(L, 1, "Manual"))
				{
					translator.PushUIPopupListOpenOn(L, UIPopupList.OpenOn.Manual);
				}
				else
				{
					return Lua.luaL_error(L, "invalid string for UIPopupList.OpenOn!");
				}
			}
			else
			{
				// Any value that is neither a number nor a string raises a Lua error that includes
				// its type.
				return Lua.luaL_error(L, "invalid lua type for UIPopupList.OpenOn! Expect number or string, got + " + type);
			}
			
            // Returning 1 tells Lua that one value, the converted OpenOn, is on the stack.
            return 1;
		}
        
	}
}
