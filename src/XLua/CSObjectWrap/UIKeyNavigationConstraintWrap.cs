/*
 * Makes the UIKeyNavigation.Constraint enum usable from Lua. __Register prepares the type for one
 * Lua state: it gives the enum an instance registration with no members, then fills the class
 * table with the four named values and a __CastFrom function. Lua code calls __CastFrom with a
 * number or a member name. It either leaves one Constraint value on the stack or raises a Lua
 * error.
 */
namespace XLua.CSObjectWrap
{
	using System;
	using XLua.LuaDLL;


    public class UIKeyNavigationConstraintWrap
    {
        
        
        static lua_CSFunction castFromFunction = null;
	    
        public UIKeyNavigationConstraintWrap() { }
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// All four counts are zero because an enum value exposes no methods, getters or
			// setters to Lua, which is also why the matching End call receives only nulls.
			Utils.BeginObjectRegister(typeof(UIKeyNavigation.Constraint), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(UIKeyNavigation.Constraint), L, translator, null, null, null, null, null);

            // The count 5 sizes the class table for the four enum names plus __CastFrom, so it has
            // to change whenever a member is added or removed.
            Utils.BeginClassRegister(typeof(UIKeyNavigation.Constraint), L, null, 5, 0, 0);
            // Index -4 is counted from the top of the Lua stack that BeginClassRegister prepared,
            // so these calls must stay between BeginClassRegister and EndClassRegister.
            Utils.RegisterObject(L, translator, -4, "None", UIKeyNavigation.Constraint.None);
            Utils.RegisterObject(L, translator, -4, "Vertical", UIKeyNavigation.Constraint.Vertical);
            Utils.RegisterObject(L, translator, -4, "Horizontal", UIKeyNavigation.Constraint.Horizontal);
            Utils.RegisterObject(L, translator, -4, "Explicit", UIKeyNavigation.Constraint.Explicit);

			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(UIKeyNavigation.Constraint), L, translator);
        }
		
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Only argument 1 is inspected, and any further arguments are ignored.
			LuaTypes type = Lua.lua_type(L, 1);
			
			if (type == LuaTypes.LUA_TNUMBER)
			{
				// The number is cast without a range check, so 9 becomes a Constraint holding 9
				// even though none of the four names carries that value.
				translator.PushUIKeyNavigationConstraint(L, (UIKeyNavigation.Constraint)Lua.xlua_tointeger(L, 1));
			}
			else if(type == LuaTypes.LUA_TSTRING)
			{
				// The string must spell one of the four member names, tried in this order, and
				// anything else falls through to the error below.
				if(Lua.xlua_is_eq_str(L, 1, "None"))
				{
					translator.PushUIKeyNavigationConstraint(L, UIKeyNavigation.Constraint.None);
				}
				else if(Lua.xlua_is_eq_str(L, 1, "Vertical"))
				{
					translator.PushUIKeyNavigationConstraint(L, UIKeyNavigation.Constraint.Vertical);
				}
				else if(Lua.xlua_is_eq_str(L, 1, "Horizontal"))
				{
					translator.PushUIKeyNavigationConstraint(L, UIKeyNavigation.Constraint.Horizontal);
				}
				else if(Lua.xlua_is_eq_str(L, 1, "Explicit"))
				{
					translator.PushUIKeyNavigationConstraint(L, UIKeyNavigation.Constraint.Explicit);
				}
				else
				{
					return Lua.luaL_error(L, "invalid string for UIKeyNavigation.Constraint!");
				}
			}
			else
			{
				// nil, booleans, tables and every other non-number, non-string value land here.
				// luaL_error raises a Lua error, so its return value only satisfies the signature.
				return Lua.luaL_error(L, "invalid lua type for UIKeyNavigation.Constraint! Expect number or string, got + " + type);
			}
			
            // One result, which is the value pushed in whichever branch succeeded.
            return 1;
		}
        
	}
}
