/*
 * Makes the UIScrollView.DragEffect enum available to Lua. __Register gives the enum an empty
 * instance side and a class table with None, Momentum, MomentumAndSpring and __CastFrom.
 * __CastFrom converts an integer or one of those three names into a DragEffect, and reports
 * anything else as a Lua error.
 */
namespace XLua.CSObjectWrap
{
	using System;
	using XLua.LuaDLL;


    public class UIScrollViewDragEffectWrap
    {
        
        
        static lua_CSFunction castFromFunction = null;
	    
        public UIScrollViewDragEffectWrap() { }
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The zero counts leave the instance side without methods or properties, since the
			// values are plain enum members.
			Utils.BeginObjectRegister(typeof(UIScrollView.DragEffect), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(UIScrollView.DragEffect), L, translator, null, null, null, null, null);

            // The count 4 is the three effects plus __CastFrom.
            Utils.BeginClassRegister(typeof(UIScrollView.DragEffect), L, null, 4, 0, 0);
            // Each name is written into the class table at stack index -4, so the calls must stay
            // inside the Begin/End pair.
            Utils.RegisterObject(L, translator, -4, "None", UIScrollView.DragEffect.None);
            Utils.RegisterObject(L, translator, -4, "Momentum", UIScrollView.DragEffect.Momentum);
            Utils.RegisterObject(L, translator, -4, "MomentumAndSpring", UIScrollView.DragEffect.MomentumAndSpring);

			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(UIScrollView.DragEffect), L, translator);
        }
		
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes type = Lua.lua_type(L, 1);
			
			if (type == LuaTypes.LUA_TNUMBER)
			{
				// Any integer is accepted through a plain cast, so 6 gives a DragEffect of 6.
				translator.PushUIScrollViewDragEffect(L, (UIScrollView.DragEffect)Lua.xlua_tointeger(L, 1));
			}
			else if(type == LuaTypes.LUA_TSTRING)
			{
				// Names are matched in order, so "Momentum" is tested before "MomentumAndSpring".
				// The test is equality, so each string can match only one name.
				if(Lua.xlua_is_eq_str(L, 1, "None"))
				{
					translator.PushUIScrollViewDragEffect(L, UIScrollView.DragEffect.None);
				}
				else if(Lua.xlua_is_eq_str(L, 1, "Momentum"))
				{
					translator.PushUIScrollViewDragEffect(L, UIScrollView.DragEffect.Momentum);
				}
				else if(Lua.xlua_is_eq_str(L, 1, "MomentumAndSpring"))
				{
					translator.PushUIScrollViewDragEffect(L, UIScrollView.DragEffect.MomentumAndSpring);
				}
				else
				{
					// A string naming none of the three effects raises this error.
					return Lua.luaL_error(L, "invalid string for UIScrollView.DragEffect!");
				}
			}
			else
			{
				// Values other than numbers and strings raise a Lua error that reports their type.
				return Lua.luaL_error(L, "invalid lua type for UIScrollView.DragEffect! Expect number or string, got + " + type);
			}
			
            // One DragEffect value is returned to Lua.
            return 1;
		}
        
	}
}
