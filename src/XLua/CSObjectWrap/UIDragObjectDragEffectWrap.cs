/*
 * Maps UIDragObject.DragEffect into Lua. __Register publishes None, Momentum and MomentumAndSpring
 * on the class table along with __CastFrom. __CastFrom converts a number or one of those names
 * into the pushed DragEffect.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class UIDragObjectDragEffectWrap
    {
        static XLua.LuaDLL.lua_CSFunction castFromFunction = null;
		
		
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(UIDragObject.DragEffect);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

            // 4 = three effect constants and the __CastFrom function.
            Utils.BeginClassRegister(type, L, null, 4, 0, 0);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", UIDragObject.DragEffect.None);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Momentum", UIDragObject.DragEffect.Momentum);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MomentumAndSpring", UIDragObject.DragEffect.MomentumAndSpring);
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(type, L, translator);
        }
		
		
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer becomes a DragEffect without a range check against the three
                // members.
                translator.PushUIDragObjectDragEffect(L, (UIDragObject.DragEffect)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Each test is an equality comparison with a whole name, so "MomentumAndSpring"
                // falls past the "Momentum" test and matches on the third check.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushUIDragObjectDragEffect(L, UIDragObject.DragEffect.None);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Momentum"))
                {
                    translator.PushUIDragObjectDragEffect(L, UIDragObject.DragEffect.Momentum);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "MomentumAndSpring"))
                {
                    translator.PushUIDragObjectDragEffect(L, UIDragObject.DragEffect.MomentumAndSpring);
                }
                else
                {
                    // A string equal to none of the three names raises this Lua error.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for UIDragObject.DragEffect!");
                }
            }
            else
            {
                // Any argument that is neither a number nor a string fails here, and its LuaTypes
                // name is appended to the message.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for UIDragObject.DragEffect! Expect number or string, got + " + lua_type);
            }
			// One result is returned: the pushed DragEffect.
			return 1;
		}
		
		
		
    }
}
