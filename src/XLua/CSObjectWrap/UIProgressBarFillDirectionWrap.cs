/*
 * Exposes the UIProgressBar.FillDirection enum to Lua. __Register sets up an instance side with no
 * members and a class table listing LeftToRight, RightToLeft, BottomToTop and TopToBottom
 * alongside a __CastFrom function. Scripts can read the values by name from the class table or
 * call __CastFrom with a number or a name. The converter pushes one FillDirection, or raises a Lua
 * error when the input matches neither form.
 */
namespace XLua.CSObjectWrap
{
	using System;
	using XLua.LuaDLL;


    public class UIProgressBarFillDirectionWrap
    {
        
        
        static lua_CSFunction castFromFunction = null;
	    
        public UIProgressBarFillDirectionWrap() { }
        public static void __Register(System.IntPtr L)
        {
			// The translator for this Lua state is shared by every registration call that follows.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// An enum value has no members for Lua to call, so all four counts are zero.
			Utils.BeginObjectRegister(typeof(UIProgressBar.FillDirection), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(UIProgressBar.FillDirection), L, translator, null, null, null, null, null);

            // The count 5 is the four directions plus __CastFrom, and it must track the number of
            // entries registered below.
            Utils.BeginClassRegister(typeof(UIProgressBar.FillDirection), L, null, 5, 0, 0);
            // The value is boxed into the class table at index -4, a position relative to the
            // stack top left by BeginClassRegister.
            Utils.RegisterObject(L, translator, -4, "LeftToRight", UIProgressBar.FillDirection.LeftToRight);
            Utils.RegisterObject(L, translator, -4, "RightToLeft", UIProgressBar.FillDirection.RightToLeft);
            Utils.RegisterObject(L, translator, -4, "BottomToTop", UIProgressBar.FillDirection.BottomToTop);
            Utils.RegisterObject(L, translator, -4, "TopToBottom", UIProgressBar.FillDirection.TopToBottom);

			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(UIProgressBar.FillDirection), L, translator);
        }
		
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Only argument 1 is examined, and its type, not its content, selects the number or
			// string path.
			LuaTypes type = Lua.lua_type(L, 1);
			
			if (type == LuaTypes.LUA_TNUMBER)
			{
				// The cast does not validate, so 7 becomes a FillDirection with value 7 even
				// though no name holds it.
				translator.PushUIProgressBarFillDirection(L, (UIProgressBar.FillDirection)Lua.xlua_tointeger(L, 1));
			}
			else if(type == LuaTypes.LUA_TSTRING)
			{
				// The string is tested against each of the four names in declaration order.
				if(Lua.xlua_is_eq_str(L, 1, "LeftToRight"))
				{
					translator.PushUIProgressBarFillDirection(L, UIProgressBar.FillDirection.LeftToRight);
				}
				else if(Lua.xlua_is_eq_str(L, 1, "RightToLeft"))
				{
					translator.PushUIProgressBarFillDirection(L, UIProgressBar.FillDirection.RightToLeft);
				}
				else if(Lua.xlua_is_eq_str(L, 1, "BottomToTop"))
				{
					translator.PushUIProgressBarFillDirection(L, UIProgressBar.FillDirection.BottomToTop);
				}
				else if(Lua.xlua_is_eq_str(L, 1, "TopToBottom"))
				{
					translator.PushUIProgressBarFillDirection(L, UIProgressBar.FillDirection.TopToBottom);
				}
				else
				{
					// An unmatched name raises a Lua error here, and control does not reach return
					// 1.
					return Lua.luaL_error(L, "invalid string for UIProgressBar.FillDirection!");
				}
			}
			else
			{
				// Other Lua types such as tables or booleans raise this error with the type in the
				// message.
				return Lua.luaL_error(L, "invalid lua type for UIProgressBar.FillDirection! Expect number or string, got + " + type);
			}
			
            // One result is returned, the pushed FillDirection.
            return 1;
		}
        
	}
}
