/*
 * Publishes UIAnchor.Side to Lua as a class table. The table holds the nine side constants and a
 * __CastFrom converter. __Register must run on a state before Lua code reads these names.
 * __CastFrom finds the translator for the same state, so the values it pushes belong to that
 * state.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using System;
using UnityEngine;

namespace XLua.CSObjectWrap
{
using Utils = XLua.Utils;
    public class UIAnchorSideWrap 
    {
        
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(UIAnchor.Side);
			// Side has no instance members that need binding, so every object-side count is zero
			// and every callback passed to EndObjectRegister is null.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The 10 covers the nine Side constants registered below plus the __CastFrom function.
		    Utils.BeginClassRegister(type, L, null, 10, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BottomLeft", UIAnchor.Side.BottomLeft);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Left", UIAnchor.Side.Left);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TopLeft", UIAnchor.Side.TopLeft);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Top", UIAnchor.Side.Top);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TopRight", UIAnchor.Side.TopRight);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Right", UIAnchor.Side.Right);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BottomRight", UIAnchor.Side.BottomRight);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Bottom", UIAnchor.Side.Bottom);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Center", UIAnchor.Side.Center);
            			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(type, L, translator);
        }
		
		/// <summary>
		/// The callback receives only the raw Lua state pointer. It expects its argument at index 1
		/// and returns the number of values it pushed.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            // The translator is looked up again from L because a static callback holds no
            // reference to the one used in __Register.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
			    // Integers bypass the name checks and are cast without validation, so a number
			    // outside the declared constants still yields a Side value.
			    translator.PushUIAnchorSide(L, (UIAnchor.Side)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
			{
			    // Each check compares the whole string, so "Top" does not match "TopLeft" and the
			    // order of these branches does not change the result.
			    if(LuaAPI.xlua_is_eq_str(L, 1, "BottomLeft"))
                {
                    translator.PushUIAnchorSide(L, UIAnchor.Side.BottomLeft);
                }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Left"))
                {
                    translator.PushUIAnchorSide(L, UIAnchor.Side.Left);
                }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "TopLeft"))
                {
                    translator.PushUIAnchorSide(L, UIAnchor.Side.TopLeft);
                }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Top"))
                {
                    translator.PushUIAnchorSide(L, UIAnchor.Side.Top);
                }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "TopRight"))
                {
                    translator.PushUIAnchorSide(L, UIAnchor.Side.TopRight);
                }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Right"))
                {
                    translator.PushUIAnchorSide(L, UIAnchor.Side.Right);
                }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "BottomRight"))
                {
                    translator.PushUIAnchorSide(L, UIAnchor.Side.BottomRight);
                }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Bottom"))
                {
                    translator.PushUIAnchorSide(L, UIAnchor.Side.Bottom);
                }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Center"))
                {
                    translator.PushUIAnchorSide(L, UIAnchor.Side.Center);
                }
			    else
			    {
			        // Only the nine exact constant names are accepted. Any other string stops here
			        // with a Lua error.
			        return LuaAPI.luaL_error(L, "invalid string for UIAnchor.Side!");
			    }
			}
			else
			{
				// Any other Lua type, such as nil, a boolean or a table, raises an error whose
				// message includes the type received.
				return LuaAPI.luaL_error(L, "invalid lua type for UIAnchor.Side! Expect number or string, got + " + lua_type);
			}
			
			// One value is left on the stack for Lua: the Side pushed above.
			return 1;
        }
    }
}
