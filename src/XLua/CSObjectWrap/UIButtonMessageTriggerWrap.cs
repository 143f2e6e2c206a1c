/*
 * Lets Lua code use UIButtonMessage.Trigger. __Register stores the six trigger constants and a
 * __CastFrom function on the type's class table. __CastFrom converts a Lua number or an exact
 * member name into a Trigger and pushes it. Invalid input becomes a Lua error rather than a
 * default value, so callers get either a Trigger or an error.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class UIButtonMessageTriggerWrap
    {
        static XLua.LuaDLL.lua_CSFunction castFromFunction = null;
		
		
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(UIButtonMessage.Trigger);
			// No instance methods, getters or setters: the object side of the registration stays
			// empty for an enum.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

            // 7 is the number of class-table entries: six trigger constants and __CastFrom. It
            // must grow if a trigger is added below.
            Utils.BeginClassRegister(type, L, null, 7, 0, 0);
			
			// Lua sees each constant under the same name as the C# member, including the "On"
			// prefix.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "OnClick", UIButtonMessage.Trigger.OnClick);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "OnMouseOver", UIButtonMessage.Trigger.OnMouseOver);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "OnMouseOut", UIButtonMessage.Trigger.OnMouseOut);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "OnPress", UIButtonMessage.Trigger.OnPress);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "OnRelease", UIButtonMessage.Trigger.OnRelease);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "OnDoubleClick", UIButtonMessage.Trigger.OnDoubleClick);
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(type, L, translator);
        }
		
		
        
        /// <summary>
        /// Marked as a native callback so it can be passed to Lua under Mono AOT.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            // Dispatch depends only on the type of the first argument.
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // An integer is cast straight to Trigger, so a number that names no trigger still
                // produces a Trigger value.
                translator.PushUIButtonMessageTrigger(L, (UIButtonMessage.Trigger)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // The six names are tried top to bottom; "OnDoubleClick" is matched only after
                // five failed comparisons.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "OnClick"))
                {
                    translator.PushUIButtonMessageTrigger(L, UIButtonMessage.Trigger.OnClick);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "OnMouseOver"))
                {
                    translator.PushUIButtonMessageTrigger(L, UIButtonMessage.Trigger.OnMouseOver);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "OnMouseOut"))
                {
                    translator.PushUIButtonMessageTrigger(L, UIButtonMessage.Trigger.OnMouseOut);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "OnPress"))
                {
                    translator.PushUIButtonMessageTrigger(L, UIButtonMessage.Trigger.OnPress);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "OnRelease"))
                {
                    translator.PushUIButtonMessageTrigger(L, UIButtonMessage.Trigger.OnRelease);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "OnDoubleClick"))
                {
                    translator.PushUIButtonMessageTrigger(L, UIButtonMessage.Trigger.OnDoubleClick);
                }
                else
                {
                    // A string matching none of the six names stops here with a Lua error.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for UIButtonMessage.Trigger!");
                }
            }
            else
            {
                // Booleans, tables, nil and other non-number, non-string values report their
                // LuaTypes name in this message.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for UIButtonMessage.Trigger! Expect number or string, got + " + lua_type);
            }
			// One return value: the Trigger pushed by the matching branch.
			return 1;
		}
		
		
		
    }
}
