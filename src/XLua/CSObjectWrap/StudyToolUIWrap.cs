/*
 * Exposes StudyToolUI to Lua through XLua, following the same pattern as the StudyTaskUI wrapper.
 * It registers six instance methods, one read/write delegate field named chooseToolsOver, and a
 * class table whose call builds a new instance. Each callback takes the receiver from stack slot
 * 1, converts the remaining arguments, forwards the call and reports its result count. C#
 * exceptions come back to Lua as errors carrying the exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class StudyToolUIWrap 
    {
        public StudyToolUIWrap()
        {
        }
        
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(StudyToolUI);
			// The counts are 0 metamethods, 6 methods, 1 getter and 1 setter, matching the
			// registrations below.
			Utils.BeginObjectRegister(type, L, translator, 0, 6, 1, 1, -1);

			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Open", _m_Open);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Close", _m_Close);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnInit", _m_UnInit);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Refresh", _m_Refresh);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshMachine", _m_RefreshMachine);
            
			
			// The getter and setter share the name chooseToolsOver, so field-style reads and
			// writes from Lua reach this pair.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "chooseToolsOver", _g_get_chooseToolsOver);            
			
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "chooseToolsOver", _s_set_chooseToolsOver);
            
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // The class table gets __CreateInstance as its constructor, with no static getters or
		    // setters.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // One stack slot means only the class table is present. Any argument passed to
                // StudyToolUI() leads to the invalid-arguments error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    StudyToolUI gen_ret = new StudyToolUI();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            
            } catch(Exception gen_e) {
                // A C# exception during construction comes back to Lua as an error carrying the
                // exception text.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to StudyToolUI constructor!");
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Init(RealStatePtr L)
		{
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StudyToolUI gen_to_be_invoked = (StudyToolUI)translator.FastGetCSObj(L, 1);
            
            	gen_to_be_invoked.Init(  );
            

            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Open(RealStatePtr L)
		{
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StudyToolUI gen_to_be_invoked = (StudyToolUI)translator.FastGetCSObj(L, 1);
            
            
                // Lua argument 2 becomes the single object array given to Open. Lua arguments
                // after the second are not read.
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
                StudyToolUI gen_to_be_invoked = (StudyToolUI)translator.FastGetCSObj(L, 1);
            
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
                StudyToolUI gen_to_be_invoked = (StudyToolUI)translator.FastGetCSObj(L, 1);
            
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
                StudyToolUI gen_to_be_invoked = (StudyToolUI)translator.FastGetCSObj(L, 1);
            
            	gen_to_be_invoked.Refresh(  );
            

            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RefreshMachine(RealStatePtr L)
		{
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StudyToolUI gen_to_be_invoked = (StudyToolUI)translator.FastGetCSObj(L, 1);
            
            
                // Slot 2 is read as a Lua integer and passed on as Int32. For example,
                // ui:RefreshMachine(3) forwards 3.
                System.Int32 _index = LuaAPI.xlua_tointeger(L, 2);
                
            	gen_to_be_invoked.RefreshMachine( _index );
            

            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_chooseToolsOver(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                // Pushes the delegate currently stored in chooseToolsOver as the one result.
                translator.Push(L, ((StudyToolUI)translator.FastGetCSObj(L, 1)).chooseToolsOver);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Converts the Lua value in slot 2 into an Action&lt;int&gt;, so a Lua function taking one
        /// number can serve as the callback. The assignment replaces any earlier handler.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_chooseToolsOver(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				
                ((StudyToolUI)translator.FastGetCSObj(L, 1)).chooseToolsOver = translator.GetDelegate<System.Action<System.Int32>>(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Nothing is pushed, so the setter returns 0.
            return 0;
        }
        
		
    }
}
