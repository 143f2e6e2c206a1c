/*
 * Makes UIButtonColor.State usable from Lua. Registration puts Normal, Hover, Pressed and Disabled
 * on the class table together with __CastFrom. __CastFrom accepts a number or one of those names
 * and pushes the matching state, raising a Lua error for anything else.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class UIButtonColorStateWrap
    {
        static XLua.LuaDLL.lua_CSFunction castFromFunction = null;
		
		
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(UIButtonColor.State);
			// The counts are zero because a State value has no methods or properties to expose per
			// object.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

            // 5 = four named states plus the __CastFrom function registered after them.
            Utils.BeginClassRegister(type, L, null, 5, 0, 0);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Normal", UIButtonColor.State.Normal);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Hover", UIButtonColor.State.Hover);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Pressed", UIButtonColor.State.Pressed);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Disabled", UIButtonColor.State.Disabled);
			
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
                // The number becomes the state's underlying value directly; it is not checked
                // against the four names.
                translator.PushUIButtonColorState(L, (UIButtonColor.State)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Checked in declaration order, so "Disabled" is reached only after three failed
                // comparisons.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Normal"))
                {
                    translator.PushUIButtonColorState(L, UIButtonColor.State.Normal);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Hover"))
                {
                    translator.PushUIButtonColorState(L, UIButtonColor.State.Hover);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Pressed"))
                {
                    translator.PushUIButtonColorState(L, UIButtonColor.State.Pressed);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Disabled"))
                {
                    translator.PushUIButtonColorState(L, UIButtonColor.State.Disabled);
                }
                else
                {
                    // Reached by any string that is not one of the four state names.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for UIButtonColor.State!");
                }
            }
            else
            {
                // Every argument that is neither a number nor a string, nil included, ends here,
                // and its LuaTypes name goes into the message.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for UIButtonColor.State! Expect number or string, got + " + lua_type);
            }
			// Exactly one value, the pushed state, is returned to Lua.
			return 1;
		}
		
		
		
    }
}
