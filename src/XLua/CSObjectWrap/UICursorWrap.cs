/*
 * Binds UICursor to a Lua state. Instances get a readable and writable uiCamera, and the class
 * gets Clear, Set, a static instance property and a no-argument constructor. __Register installs
 * every callback under its Lua name. Each callback then works on the Lua stack through the state's
 * translator, returns the count of values it pushed and converts any C# exception into a Lua
 * error.
 */
namespace XLua.CSObjectWrap
{
    using System;
	using UnityEngine;
	using Utils = XLua.Utils;
    public class UICursorWrap
    {
        public UICursorWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(UICursor);
            // The 1 and 1 match the single getter and single setter for uiCamera; there are no
            // instance methods.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 1, 1, -1);
            
            
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "uiCamera", _g_get_uiCamera);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "uiCamera", _s_set_uiCamera);
            
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The class table gets the two static functions Clear and Set, plus the instance
            // property as its static getter and setter.
            Utils.BeginClassRegister(type, L, __CreateInstance, 3, 1, 1);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Clear", _m_Clear_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Set", _m_Set_xlua_st_);
            
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "instance", _g_get_instance);
            
			Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "instance", _s_set_instance);
            
			Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only the class sits on the stack for a bare constructor call, so a top of 1 is
                // the one accepted shape.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    UICursor gen_ret = new UICursor();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
			    return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to UICursor constructor!");
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Clear_xlua_st_(System.IntPtr L)
        {
            try
            {
            
            
                {
                    
                    // Clear reads nothing from Lua and pushes nothing, so no translator is looked
                    // up and zero results are returned.
                    UICursor.Clear(  );
                    
                    
                    
                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
			    return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Set_xlua_st_(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                {
                    // Arguments are positional with no count check: slot 1 is converted to a
                    // UIAtlas and slot 2 is read as a string, and both are passed straight to
                    // UICursor.Set.
                    UIAtlas atlas = (UIAtlas)translator.GetObject(L, 1, typeof(UIAtlas));
                    string sprite = XLua.LuaDLL.Lua.lua_tostring(L, 2);
                    
                    UICursor.Set( atlas, sprite );
                    
                    
                    
                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
			    return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_instance(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                // Static getter: the class-wide instance is pushed as the only result, with no
                // object read from the stack.
                translator.Push(L, UICursor.instance);
			    
				return 1;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_uiCamera(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The cursor comes from slot 1; the cast fails for another type, and the catch
                // reports that back to Lua.
                UICursor gen_to_be_invoked = (UICursor)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.uiCamera);
			    
				return 1;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_instance(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The new instance comes from slot 1 because a static setter has no object before
                // its value.
                UICursor.instance = (UICursor)translator.GetObject(L, 1, typeof(UICursor));
            
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_uiCamera(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UICursor gen_to_be_invoked = (UICursor)translator.FastGetCSObj(L, 1);
                // The camera is taken from slot 2, after the cursor in slot 1; nothing is pushed,
                // so the setter returns 0.
                gen_to_be_invoked.uiCamera = (UnityEngine.Camera)translator.GetObject(L, 2, typeof(UnityEngine.Camera));
            
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
