/*
 * Publishes the DragMoveType enum to Lua. A class table holding MHorizontal, MVertical and
 * __CastFrom is built between BeginClassRegister and EndClassRegister. __CastFrom converts a Lua
 * number or member name into a DragMoveType on the Lua stack.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class DragMoveTypeWrap
	{
		
		
		
		
		
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(DragMoveType), L, translator, 0, 0, 0, 0);
			
			
			
			
			
			Utils.EndObjectRegister(typeof(DragMoveType), L, translator, null, null, 
			    null, null, null);

		    // 3 is the entry count of the class table: two constants plus the converter.
		    Utils.BeginClassRegister(typeof(DragMoveType), L, null, 3, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MHorizontal", DragMoveType.MHorizontal);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MVertical", DragMoveType.MVertical);
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(DragMoveType), L, translator);
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
				translator.PushDragMoveType(L, (DragMoveType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				// The string must equal one of the two names listed here, and any other text
				// reaches the error below.
				if(LuaAPI.xlua_is_eq_str(L, 1, "MHorizontal"))
				{
					translator.PushDragMoveType(L, DragMoveType.MHorizontal);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "MVertical"))
				{
					translator.PushDragMoveType(L, DragMoveType.MVertical);
				}
				else
				{
					return LuaAPI.luaL_error(L, "invalid string for DragMoveType!");
				}
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for DragMoveType! Expect number or string, got + " + lua_type);
			}
			
			// Returning 1 tells Lua that one result, the pushed DragMoveType, is on the stack.
			return 1;
        }
		
		
		
		
		
	}
}
