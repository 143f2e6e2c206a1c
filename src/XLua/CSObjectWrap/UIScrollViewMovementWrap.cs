/*
 * Lets Lua scripts use the UIScrollView.Movement enum. __Register builds an instance side with no
 * members and a class table holding Horizontal, Vertical, Unrestricted and Custom plus __CastFrom.
 * __CastFrom takes either an integer or one of those names and pushes the matching Movement. Any
 * other argument raises a Lua error.
 */
namespace XLua.CSObjectWrap
{
	using System;
	using XLua.LuaDLL;


    public class UIScrollViewMovementWrap
    {
        
        
        static lua_CSFunction castFromFunction = null;
	    
        public UIScrollViewMovementWrap() { }
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// No methods, getters or setters are registered for instances, so the counts are all
			// zero.
			Utils.BeginObjectRegister(typeof(UIScrollView.Movement), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(UIScrollView.Movement), L, translator, null, null, null, null, null);

            // The count 5 is the four movement names plus __CastFrom: 4 + 1 = 5.
            Utils.BeginClassRegister(typeof(UIScrollView.Movement), L, null, 5, 0, 0);
            // Registration writes into the class table at index -4 relative to the stack top that
            // BeginClassRegister left.
            Utils.RegisterObject(L, translator, -4, "Horizontal", UIScrollView.Movement.Horizontal);
            Utils.RegisterObject(L, translator, -4, "Vertical", UIScrollView.Movement.Vertical);
            Utils.RegisterObject(L, translator, -4, "Unrestricted", UIScrollView.Movement.Unrestricted);
            Utils.RegisterObject(L, translator, -4, "Custom", UIScrollView.Movement.Custom);

			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(UIScrollView.Movement), L, translator);
        }
		
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The Lua type of argument 1 decides the branch, and no other arguments are read.
			LuaTypes type = Lua.lua_type(L, 1);
			
			if (type == LuaTypes.LUA_TNUMBER)
			{
				// The integer becomes a Movement by a direct cast, so values outside the named
				// ones, such as 12, pass through unchanged.
				translator.PushUIScrollViewMovement(L, (UIScrollView.Movement)Lua.xlua_tointeger(L, 1));
			}
			else if(type == LuaTypes.LUA_TSTRING)
			{
				// Each of the four names is compared in turn, and an exact name is needed to reach
				// a push.
				if(Lua.xlua_is_eq_str(L, 1, "Horizontal"))
				{
					translator.PushUIScrollViewMovement(L, UIScrollView.Movement.Horizontal);
				}
				else if(Lua.xlua_is_eq_str(L, 1, "Vertical"))
				{
					translator.PushUIScrollViewMovement(L, UIScrollView.Movement.Vertical);
				}
				else if(Lua.xlua_is_eq_str(L, 1, "Unrestricted"))
				{
					translator.PushUIScrollViewMovement(L, UIScrollView.Movement.Unrestricted);
				}
				else if(Lua.xlua_is_eq_str(L, 1, "Custom"))
				{
					translator.PushUIScrollViewMovement(L, UIScrollView.Movement.Custom);
				}
				else
				{
					// An unrecognised string raises a Lua error, and luaL_error does not return to
					// this method normally.
					return Lua.luaL_error(L, "invalid string for UIScrollView.Movement!");
				}
			}
			else
			{
				// nil, tables, booleans and functions fall here and raise an error naming their
				// Lua type.
				return Lua.luaL_error(L, "invalid lua type for UIScrollView.Movement! Expect number or string, got + " + type);
			}
			
            // Returns a count of one pushed Movement value.
            return 1;
		}
        
	}
}
