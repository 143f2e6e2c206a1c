/*
 * Exposes UIWidget.Pivot to Lua. __Register fills the class table with nine pivot constants, from
 * TopLeft to BottomRight, plus a __CastFrom converter. __CastFrom resolves a Lua number or
 * constant name to a Pivot and pushes it through the translator for the same state. The constants
 * are registered in a different order from UIAnchor.Side. Neither file relies on the other's
 * ordering, because lookups go by name or by the cast number.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using System;
using UnityEngine;

namespace XLua.CSObjectWrap
{
using Utils = XLua.Utils;
    public class UIWidgetPivotWrap 
    {
        
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(UIWidget.Pivot);
			// Pivot has no instance members to bind, so every object-side count is zero.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The 10 matches the nine Pivot constants plus __CastFrom.
		    Utils.BeginClassRegister(type, L, null, 10, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TopLeft", UIWidget.Pivot.TopLeft);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Top", UIWidget.Pivot.Top);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TopRight", UIWidget.Pivot.TopRight);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Left", UIWidget.Pivot.Left);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Center", UIWidget.Pivot.Center);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Right", UIWidget.Pivot.Right);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BottomLeft", UIWidget.Pivot.BottomLeft);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Bottom", UIWidget.Pivot.Bottom);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BottomRight", UIWidget.Pivot.BottomRight);
            			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(type, L, translator);
        }
		
		/// <summary>
		/// The attribute lets native Lua call this method in AOT builds. The callback's only input
		/// is the value at index 1.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            // Fetches the translator bound to this Lua state so the pushed Pivot belongs to the
            // same state.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
			    // Numbers are cast to Pivot unchecked, so an integer outside the nine constants
			    // still yields a Pivot value.
			    translator.PushUIWidgetPivot(L, (UIWidget.Pivot)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
			{
			    // Each comparison is against the full string. For example, "Top" matches only the
			    // Top branch and never TopLeft or TopRight.
			    if(LuaAPI.xlua_is_eq_str(L, 1, "TopLeft"))
                {
                    translator.PushUIWidgetPivot(L, UIWidget.Pivot.TopLeft);
                }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Top"))
                {
                    translator.PushUIWidgetPivot(L, UIWidget.Pivot.Top);
                }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "TopRight"))
                {
                    translator.PushUIWidgetPivot(L, UIWidget.Pivot.TopRight);
                }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Left"))
                {
                    translator.PushUIWidgetPivot(L, UIWidget.Pivot.Left);
                }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Center"))
                {
                    translator.PushUIWidgetPivot(L, UIWidget.Pivot.Center);
                }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Right"))
                {
                    translator.PushUIWidgetPivot(L, UIWidget.Pivot.Right);
                }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "BottomLeft"))
                {
                    translator.PushUIWidgetPivot(L, UIWidget.Pivot.BottomLeft);
                }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Bottom"))
                {
                    translator.PushUIWidgetPivot(L, UIWidget.Pivot.Bottom);
                }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "BottomRight"))
                {
                    translator.PushUIWidgetPivot(L, UIWidget.Pivot.BottomRight);
                }
			    else
			    {
			        // Any string other than the nine constant names raises a Lua error instead of
			        // pushing a value.
			        return LuaAPI.luaL_error(L, "invalid string for UIWidget.Pivot!");
			    }
			}
			else
			{
				// Nil, tables, booleans and other non-number, non-string arguments end here, and
				// the message names the received type.
				return LuaAPI.luaL_error(L, "invalid lua type for UIWidget.Pivot! Expect number or string, got + " + lua_type);
			}
			
			// Lua receives one result, the Pivot pushed by the matching branch.
			return 1;
        }
    }
}
