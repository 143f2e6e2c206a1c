/*
 * Binds UIColorPicker to a Lua state so scripts can construct pickers, call Select, and read or
 * write value, selectionWidget and onChange on an instance, and call Sample or get and set current
 * on the class. __Register must run first: it finds the translator for the state and installs each
 * static callback under its Lua name in the object or class tables. Each callback later reads its
 * arguments from the Lua stack through that translator, calls the C# member, pushes any result and
 * returns how many values it pushed. Every callback turns a thrown exception into a Lua error
 * carrying the exception text.
 */
namespace XLua.CSObjectWrap
{
    using System;
	using System.Collections.Generic;
	using UnityEngine;
	using Utils = XLua.Utils;
    public class UIColorPickerWrap
    {
        public UIColorPickerWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(UIColorPicker);
            // The 1, 3 and 3 match the one method, three getters and three setters registered
            // before EndObjectRegister, so keep these counts in step with the registrations below.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 3, 3, -1);
            
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Select", _m_Select);
            
			// A getter and a setter can share a Lua name such as value; GETTER_IDX and SETTER_IDX
			// choose the table, so reading and assigning the field reach different callbacks.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "value", _g_get_value);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "selectionWidget", _g_get_selectionWidget);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "onChange", _g_get_onChange);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "value", _s_set_value);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "selectionWidget", _s_set_selectionWidget);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "onChange", _s_set_onChange);
            
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // Statics go in the class table: Sample as a function, current as a class-level getter
            // and setter, and __CreateInstance for calls on the class itself.
            Utils.BeginClassRegister(type, L, __CreateInstance, 2, 1, 1);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Sample", _m_Sample_xlua_st_);
            
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "current", _g_get_current);
            
			Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "current", _s_set_current);
            
			Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The class occupies slot 1, so exactly one stack value means a call with no
                // arguments; the parameterless constructor is the only one offered.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    UIColorPicker gen_ret = new UIColorPicker();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
			    return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to UIColorPicker constructor!");
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Select(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is the picker the method is called on; the cast throws on another type,
                // and the catch turns that into a Lua error.
                UIColorPicker gen_to_be_invoked = (UIColorPicker)translator.FastGetCSObj(L, 1);
                int gen_param_count = XLua.LuaDLL.Lua.lua_gettop(L);
				
                // Select is overloaded, so the argument in slot 2 is tested against Vector2 first
                // and then Color; a value passing the first test never reaches the second, and
                // anything else, or a wrong count, ends in the invalid-arguments error.
                if(gen_param_count == 2&& translator.Assignable<UnityEngine.Vector2>(L, 2))
                {
                    UnityEngine.Vector2 _pos;translator.Get(L, 2, out _pos);
                    gen_to_be_invoked.Select( _pos );
                    
                    
                    
                    
                    // This overload returns nothing, so zero values are left for Lua.
                    return 0;
                }
                if(gen_param_count == 2&& translator.Assignable<UnityEngine.Color>(L, 2))
                {
                    UnityEngine.Color col;translator.Get(L, 2, out col);
                    
                        UnityEngine.Vector2 gen_ret = gen_to_be_invoked.Select( col );
                        // The Color overload returns a position, pushed as a Vector2 so Lua gets
                        // one result.
                        translator.PushUnityEngineVector2(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
			    return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to UIColorPicker.Select!");
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Sample_xlua_st_(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                {
                    // No argument count is checked: lua_tonumber yields 0 for a missing or
                    // non-numeric value, so Sample(0.5) samples at (0.5, 0). The doubles from Lua
                    // are narrowed to float.
                    float colorPickerPosX = (float)XLua.LuaDLL.Lua.lua_tonumber(L, 1);
                    float colorPickerPosY = (float)XLua.LuaDLL.Lua.lua_tonumber(L, 2);
                    
                        UnityEngine.Color gen_ret = UIColorPicker.Sample( colorPickerPosX, colorPickerPosY );
                        translator.PushUnityEngineColor(L, gen_ret);
                    
                    
                    
                    
                    return 1;
                }
                
            }
            catch (System.Exception gen_e)
            {
			    return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_current(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                // Static getter: no instance is read from the stack; the class-wide current value
                // is pushed as the single result.
                translator.Push(L, UIColorPicker.current);
			    
				return 1;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_value(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIColorPicker gen_to_be_invoked = (UIColorPicker)translator.FastGetCSObj(L, 1);
                // The Color goes through the translator's dedicated color push rather than the
                // generic Push.
                translator.PushUnityEngineColor(L, gen_to_be_invoked.value);
			    
				return 1;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_selectionWidget(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIColorPicker gen_to_be_invoked = (UIColorPicker)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.selectionWidget);
			    
				return 1;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_onChange(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIColorPicker gen_to_be_invoked = (UIColorPicker)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.onChange);
			    
				return 1;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_current(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // For a static setter the new value is in slot 1, since no instance precedes it;
                // GetObject converts it to UIColorPicker.
                UIColorPicker.current = (UIColorPicker)translator.GetObject(L, 1, typeof(UIColorPicker));
            
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_value(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIColorPicker gen_to_be_invoked = (UIColorPicker)translator.FastGetCSObj(L, 1);
                // Instance setters take the object from slot 1 and the new value from slot 2, and
                // return no values.
                UnityEngine.Color gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.value = gen_value;
            
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_selectionWidget(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIColorPicker gen_to_be_invoked = (UIColorPicker)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.selectionWidget = (UIWidget)translator.GetObject(L, 2, typeof(UIWidget));
            
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_onChange(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIColorPicker gen_to_be_invoked = (UIColorPicker)translator.FastGetCSObj(L, 1);
                // The assignment replaces the whole onChange list with the one passed from Lua
                // rather than adding to it.
                gen_to_be_invoked.onChange = (List<EventDelegate>)translator.GetObject(L, 2, typeof(List<EventDelegate>));
            
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
