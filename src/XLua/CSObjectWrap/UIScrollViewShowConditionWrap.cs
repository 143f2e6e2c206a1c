/*
 * Exposes the UIScrollView.ShowCondition enum to Lua. __Register prepares an instance side without
 * members and a class table containing Always, OnlyIfNeeded and WhenDragging plus __CastFrom.
 * __CastFrom turns an integer or one of those three names into a ShowCondition on the Lua stack.
 * Other inputs raise a Lua error.
 */
namespace XLua.CSObjectWrap
{
	using System;
	using XLua.LuaDLL;


    public class UIScrollViewShowConditionWrap
    {
        
        
        static lua_CSFunction castFromFunction = null;
	    
        public UIScrollViewShowConditionWrap() { }
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// A ShowCondition value carries no methods or properties for Lua, so the four counts
			// are zero.
			Utils.BeginObjectRegister(typeof(UIScrollView.ShowCondition), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(UIScrollView.ShowCondition), L, translator, null, null, null, null, null);

            // The count 4 is the three conditions plus __CastFrom.
            Utils.BeginClassRegister(typeof(UIScrollView.ShowCondition), L, null, 4, 0, 0);
            // The -4 index refers to the class table opened by BeginClassRegister, so these calls
            // rely on that stack layout.
            Utils.RegisterObject(L, translator, -4, "Always", UIScrollView.ShowCondition.Always);
            Utils.RegisterObject(L, translator, -4, "OnlyIfNeeded", UIScrollView.ShowCondition.OnlyIfNeeded);
            Utils.RegisterObject(L, translator, -4, "WhenDragging", UIScrollView.ShowCondition.WhenDragging);

			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(UIScrollView.ShowCondition), L, translator);
        }
		
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Only the first argument is checked, and its Lua type picks the conversion path.
			LuaTypes type = Lua.lua_type(L, 1);
			
			if (type == LuaTypes.LUA_TNUMBER)
			{
				// The number is cast without a range check, so 8 becomes a ShowCondition of 8.
				translator.PushUIScrollViewShowCondition(L, (UIScrollView.ShowCondition)Lua.xlua_tointeger(L, 1));
			}
			else if(type == LuaTypes.LUA_TSTRING)
			{
				// The three names are compared in declaration order, and a string matching none of
				// them goes to the error branch.
				if(Lua.xlua_is_eq_str(L, 1, "Always"))
				{
					translator.PushUIScrollViewShowCondition(L, UIScrollView.ShowCondition.Always);
				}
				else if(Lua.xlua_is_eq_str(L, 1, "OnlyIfNeeded"))
				{
					translator.PushUIScrollViewShowCondition(L, UIScrollView.ShowCondition.OnlyIfNeeded);
				}
				else if(Lua.xlua_is_eq_str(L, 1, "WhenDragging"))
				{
					translator.PushUIScrollViewShowCondition(L, UIScrollView.ShowCondition.WhenDragging);
				}
				else
				{
					// Reached for strings such as "Never" that name no condition.
					return Lua.luaL_error(L, "invalid string for UIScrollView.ShowCondition!");
				}
			}
			else
			{
				// Any argument that is neither a number nor a string raises this error.
				return Lua.luaL_error(L, "invalid lua type for UIScrollView.ShowCondition! Expect number or string, got + " + type);
			}
			
            // One ShowCondition result is left on the stack.
            return 1;
		}
        
	}
}
