/*
 * Exposes StudyTaskUI to Lua through XLua. __Register builds an instance metatable with seven
 * methods and three read/write delegate fields, and a class table whose call constructs a new
 * instance. Every instance callback takes the target object from Lua stack slot 1, converts any
 * further arguments, forwards the call and returns the number of values it left on the stack. A C#
 * exception inside a callback is caught and raised again as a Lua error carrying the exception
 * text, so scripts see it as an ordinary Lua error. __Register has to run for a Lua state before
 * scripts there can use the type.
 */
using System;
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class StudyTaskUIWrap 
    {
        public StudyTaskUIWrap()
        {
        }
        
        /// <summary>
        /// Looks up the translator bound to this Lua state. The callbacks below use the same lookup
        /// each time they run, so nothing is cached between calls.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(StudyTaskUI);
			// The arguments are 0 metamethods, 7 methods, 3 getters and 3 setters, matching the
			// RegisterFunc calls that follow. Adding or removing a member below means changing
			// these counts with it.
			Utils.BeginObjectRegister(type, L, translator, 0, 7, 3, 3, -1);

			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Open", _m_Open);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Close", _m_Close);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnInit", _m_UnInit);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Refresh", _m_Refresh);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshGoods", _m_RefreshGoods);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshAcceptBtn", _m_RefreshAcceptBtn);
            
			
			// Each getter and setter is registered under the same name. A Lua read of
			// ui.OnCheckTask and a write to it therefore reach the matching pair.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "OnCheckTask", _g_get_OnCheckTask);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "OnClickRefuseOver", _g_get_OnClickRefuseOver);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "OnClickAcceptOver", _g_get_OnClickAcceptOver);            
			
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "OnCheckTask", _s_set_OnCheckTask);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "OnClickRefuseOver", _s_set_OnClickRefuseOver);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "OnClickAcceptOver", _s_set_OnClickAcceptOver);
            
			// Closes the instance metatable. The null arguments pass no extra handlers beyond the
			// functions registered above.
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // Sets up the class table with __CreateInstance as the function run when Lua calls
		    // StudyTaskUI(). The zero counts mean no static getters or setters are exposed.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            // Pairs with BeginClassRegister and finishes the class table.
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// The constructor entry point. It accepts only the call form with no arguments.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // Calling the class table passes the table itself as argument 1. A stack of
                // exactly one slot therefore means Lua supplied no arguments, while StudyTaskUI(x)
                // gives two slots and falls through to the invalid-arguments error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    StudyTaskUI gen_ret = new StudyTaskUI();
                    // Push hands the new object to Lua, and returning 1 tells Lua that one result
                    // is on the stack.
                    translator.Push(L, gen_ret);
                    return 1;
                }
            
            } catch(Exception gen_e) {
                // luaL_error raises a Lua error rather than returning normally. Returning its
                // value only satisfies the C# signature.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to StudyTaskUI constructor!");
        }
        
        
        /// <summary>
        /// Lua calls this as ui:Init(), so slot 1 holds the receiver. A receiver of any other type
        /// makes the cast throw, and the catch turns that into a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Init(RealStatePtr L)
		{
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StudyTaskUI gen_to_be_invoked = (StudyTaskUI)translator.FastGetCSObj(L, 1);
            
            	gen_to_be_invoked.Init(  );
            

            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Init returns nothing, so no results are reported to Lua.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Open(RealStatePtr L)
		{
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StudyTaskUI gen_to_be_invoked = (StudyTaskUI)translator.FastGetCSObj(L, 1);
            
            
                // The second Lua argument is converted as a single object array and passed to Open
                // whole. Any Lua arguments after the second are ignored.
                object[] _values = (object[])translator.GetObject(L, 2, typeof(object[]));
                
            	gen_to_be_invoked.Open( _values );
            

            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Close(RealStatePtr L)
		{
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StudyTaskUI gen_to_be_invoked = (StudyTaskUI)translator.FastGetCSObj(L, 1);
            
            	// Close takes no arguments. Any order of calls among Open, Close and UnInit is
            	// left to the Lua caller.
            	gen_to_be_invoked.Close(  );
            

            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_UnInit(RealStatePtr L)
		{
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StudyTaskUI gen_to_be_invoked = (StudyTaskUI)translator.FastGetCSObj(L, 1);
            
            	gen_to_be_invoked.UnInit(  );
            

            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Refresh(RealStatePtr L)
		{
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StudyTaskUI gen_to_be_invoked = (StudyTaskUI)translator.FastGetCSObj(L, 1);
            
            	gen_to_be_invoked.Refresh(  );
            

            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RefreshGoods(RealStatePtr L)
		{
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StudyTaskUI gen_to_be_invoked = (StudyTaskUI)translator.FastGetCSObj(L, 1);
            
            
                // Argument 2 is converted to List<Item> by the translator, and that list is passed
                // straight to RefreshGoods.
                System.Collections.Generic.List<Item> _data = (System.Collections.Generic.List<Item>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<Item>));
                
            	gen_to_be_invoked.RefreshGoods( _data );
            

            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RefreshAcceptBtn(RealStatePtr L)
		{
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StudyTaskUI gen_to_be_invoked = (StudyTaskUI)translator.FastGetCSObj(L, 1);
            
            	gen_to_be_invoked.RefreshAcceptBtn(  );
            

            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Pushes whatever delegate the field holds at the time of the call. Returning 1 reports
        /// that single value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_OnCheckTask(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                translator.Push(L, ((StudyTaskUI)translator.FastGetCSObj(L, 1)).OnCheckTask);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_OnClickRefuseOver(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                translator.Push(L, ((StudyTaskUI)translator.FastGetCSObj(L, 1)).OnClickRefuseOver);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_OnClickAcceptOver(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                translator.Push(L, ((StudyTaskUI)translator.FastGetCSObj(L, 1)).OnClickAcceptOver);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Converts the Lua value in slot 2 into a Func&lt;bool&gt; and assigns it to the field.
        /// The old delegate is replaced, not added to.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_OnCheckTask(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				
                ((StudyTaskUI)translator.FastGetCSObj(L, 1)).OnCheckTask = translator.GetDelegate<System.Func<System.Boolean>>(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // A setter leaves no results on the stack, so it returns 0.
            return 0;
        }
        
        /// <summary>
        /// Same as the OnCheckTask setter, but the value is converted to a parameterless Action.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_OnClickRefuseOver(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				
                ((StudyTaskUI)translator.FastGetCSObj(L, 1)).OnClickRefuseOver = translator.GetDelegate<System.Action>(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Also converted to a parameterless Action. Assigning a new value overwrites any handler
        /// that was set before.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_OnClickAcceptOver(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				
                ((StudyTaskUI)translator.FastGetCSObj(L, 1)).OnClickAcceptOver = translator.GetDelegate<System.Action>(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
    }
}
