/*
 * Registers the EventHandleType enum for Lua use, placing its seven named event values and a
 * __CastFrom function in the enum's class table. __CastFrom converts a Lua integer or one of the
 * seven member names into an EventHandleType and pushes it, and raises a Lua error for any other
 * name or type. The translator for the state is looked up afresh in each method.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
namespace XLua.CSObjectWrap
{
    public class EventHandleTypeWrap
	{
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(EventHandleType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EventHandleType), L, translator, null, null, null, null, null);
			// 8 counts the class entries registered below: seven constants and __CastFrom.
			Utils.BeginClassRegister(typeof(EventHandleType), L, null, 8, 0, 0);
				// All entries go to stack offset -4, the class table left by BeginClassRegister;
				// pushing anything in between would shift it.
				Utils.RegisterObject(L, translator, -4, "OnClick", EventHandleType.OnClick);
				Utils.RegisterObject(L, translator, -4, "OnPress", EventHandleType.OnPress);
				Utils.RegisterObject(L, translator, -4, "OnDrag", EventHandleType.OnDrag);
				Utils.RegisterObject(L, translator, -4, "OnDragOver", EventHandleType.OnDragOver);
				Utils.RegisterObject(L, translator, -4, "OnDragOut", EventHandleType.OnDragOut);
				Utils.RegisterObject(L, translator, -4, "OnDragStart", EventHandleType.OnDragStart);
				Utils.RegisterObject(L, translator, -4, "OnHover", EventHandleType.OnHover);
				
				
				Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(typeof(EventHandleType), L, translator);
		}
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            // A number is taken as the underlying integer value, not as a position in the list of
            // names.
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                translator.PushEventHandleType(L, (EventHandleType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // OnDrag, OnDragOver, OnDragOut and OnDragStart share a prefix, but each test is
                // an equality check on the whole string, so OnDrag does not match OnDragOver.
                if (LuaAPI.xlua_is_eq_str(L, 1, "OnClick"))
                {
                    translator.PushEventHandleType(L, EventHandleType.OnClick);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "OnPress"))
                {
                    translator.PushEventHandleType(L, EventHandleType.OnPress);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "OnDrag"))
                {
                    translator.PushEventHandleType(L, EventHandleType.OnDrag);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "OnDragOver"))
                {
                    translator.PushEventHandleType(L, EventHandleType.OnDragOver);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "OnDragOut"))
                {
                    translator.PushEventHandleType(L, EventHandleType.OnDragOut);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "OnDragStart"))
                {
                    translator.PushEventHandleType(L, EventHandleType.OnDragStart);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "OnHover"))
                {
                    translator.PushEventHandleType(L, EventHandleType.OnHover);
                }
                else
                {
                    // Unknown names raise a Lua error instead of returning a default.
                    return LuaAPI.luaL_error(L, "invalid string for EventHandleType!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for EventHandleType! Expect number or string, got + " + lua_type);
            }
            
            // The single pushed EventHandleType is the one result.
            return 1;
        }
		
		
		
		
	}
}
