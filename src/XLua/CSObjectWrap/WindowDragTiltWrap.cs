/*
 * Exposes WindowDragTilt objects to Lua through xLua. __Register creates the object metatable with
 * a getter and a setter for updateOrder and degrees, then registers the class with
 * __CreateInstance as its constructor. Every callback looks up the translator for the Lua state,
 * reads the target object from stack slot 1 and turns any C# exception into a Lua error.
 */
using System;
using XLua;
namespace XLua.CSObjectWrap
{
    public class WindowDragTiltWrap 
    {
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(WindowDragTilt);
			// The getter and setter counts of two must match the two RegisterFunc calls into each
			// table below.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 2, -1);

			Utils.RegisterFunc(L, Utils.GETTER_IDX, "updateOrder", _g_get_updateOrder);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "degrees", _g_get_degrees);

			Utils.RegisterFunc(L, Utils.SETTER_IDX, "updateOrder", _s_set_updateOrder);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "degrees", _s_set_degrees);
            

			
			
            Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Binds __CreateInstance as the function Lua runs when it constructs a WindowDragTilt.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
            
			
            Utils.EndClassRegister(type, L, translator);
        }

		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only a stack of exactly one value builds an object; any other count skips this
                // block and reaches the invalid-arguments error below.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    WindowDragTilt gen_ret = new WindowDragTilt();
					// Pushes the new object onto the Lua stack, and the return value of 1 tells
					// Lua to take one result.
					translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // The exception text is appended so the Lua error carries the C# message.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to WindowDragTilt constructor!");
            
        }
        
		
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_updateOrder(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                // Slot 1 holds the Lua-side object whose field is read.
                WindowDragTilt gen_to_be_invoked = (WindowDragTilt)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.updateOrder);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_degrees(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                WindowDragTilt gen_to_be_invoked = (WindowDragTilt)translator.FastGetCSObj(L, 1);
                // The float field is pushed as a Lua number.
                LuaDLL.Lua.lua_pushnumber(L, gen_to_be_invoked.degrees);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_updateOrder(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                WindowDragTilt gen_to_be_invoked = (WindowDragTilt)translator.FastGetCSObj(L, 1);
                // Slot 2 holds the value assigned from Lua.
                gen_to_be_invoked.updateOrder = LuaDLL.Lua.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // A setter leaves no results on the Lua stack.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_degrees(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                WindowDragTilt gen_to_be_invoked = (WindowDragTilt)translator.FastGetCSObj(L, 1);
                // The Lua number arrives as a double and the cast narrows it to float, so extra
                // precision is lost.
                gen_to_be_invoked.degrees = (float)LuaDLL.Lua.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
