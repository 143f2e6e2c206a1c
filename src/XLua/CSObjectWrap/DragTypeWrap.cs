/*
 * Exposes DragType to Lua with its three constants Both, Horizon and Vertical and a __CastFrom
 * converter. The converter maps a number or member name to a pushed DragType and raises a Lua
 * error on other input.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class DragTypeWrap
	{
		
		
		
		
		
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(DragType), L, translator, 0, 0, 0, 0);
			
			
			
			
			
			Utils.EndObjectRegister(typeof(DragType), L, translator, null, null, 
			    null, null, null);

		    // 4 equals the entries registered below: three constants plus __CastFrom.
		    Utils.BeginClassRegister(typeof(DragType), L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Both", DragType.Both);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Horizon", DragType.Horizon);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Vertical", DragType.Vertical);
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(DragType), L, translator);
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The cast is unchecked: 99 becomes a DragType even if no member is 99.
				translator.PushDragType(L, (DragType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				// Three names are compared in turn and the first match wins, while a string
				// matching none reaches the error below.
				if(LuaAPI.xlua_is_eq_str(L, 1, "Both"))
				{
					translator.PushDragType(L, DragType.Both);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Horizon"))
				{
					translator.PushDragType(L, DragType.Horizon);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Vertical"))
				{
					translator.PushDragType(L, DragType.Vertical);
				}
				else
				{
					return LuaAPI.luaL_error(L, "invalid string for DragType!");
				}
			}
			else
			{
				// Non-number, non-string input, nil included, errors here with its Lua type in the
				// message.
				return LuaAPI.luaL_error(L, "invalid lua type for DragType! Expect number or string, got + " + lua_type);
			}
			
			return 1;
        }
		
		
		
		
		
	}
}
