/*
 * Registers the DragMovePageType enum with xLua so Lua can read its Horizon and Vertical constants
 * and call __CastFrom. __CastFrom casts a number, matches a name string, or raises a Lua error for
 * any other input.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class DragMovePageTypeWrap
	{
		
		
		
		
		
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Object registration is opened and closed with nothing in between because enum values
			// expose no methods or fields to Lua.
			Utils.BeginObjectRegister(typeof(DragMovePageType), L, translator, 0, 0, 0, 0);
			
			
			
			
			
			Utils.EndObjectRegister(typeof(DragMovePageType), L, translator, null, null, 
			    null, null, null);

		    Utils.BeginClassRegister(typeof(DragMovePageType), L, null, 3, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Horizon", DragMovePageType.Horizon);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Vertical", DragMovePageType.Vertical);
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(DragMovePageType), L, translator);
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
				translator.PushDragMovePageType(L, (DragMovePageType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				// Names are tried in order, and a string matching neither falls to the error
				// branch below.
				if(LuaAPI.xlua_is_eq_str(L, 1, "Horizon"))
				{
					translator.PushDragMovePageType(L, DragMovePageType.Horizon);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Vertical"))
				{
					translator.PushDragMovePageType(L, DragMovePageType.Vertical);
				}
				else
				{
					return LuaAPI.luaL_error(L, "invalid string for DragMovePageType!");
				}
			}
			else
			{
				// luaL_error raises a Lua error instead of returning normally, and nil, booleans
				// and tables all end up here.
				return LuaAPI.luaL_error(L, "invalid lua type for DragMovePageType! Expect number or string, got + " + lua_type);
			}
			
			return 1;
        }
		
		
		
		
		
	}
}
