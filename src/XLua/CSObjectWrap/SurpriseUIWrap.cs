/*
 * Exposes SurpriseUI to Lua through XLua with five instance methods and no fields. The class table
 * carries one static string constant, SurprisePath, next to the constructor. Each method callback
 * takes the receiver from stack slot 1, forwards the call and reports zero results. C# exceptions
 * are converted into Lua errors.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class SurpriseUIWrap 
    {
        public SurpriseUIWrap()
        {
        }
        
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SurpriseUI);
			// The counts are 0 metamethods, 5 methods, and no getters or setters, since SurpriseUI
			// exposes no instance fields here.
			Utils.BeginObjectRegister(type, L, translator, 0, 5, 0, 0, -1);

			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Open", _m_Open);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Close", _m_Close);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnInit", _m_UnInit);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Refresh", _m_Refresh);
            
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // The field count is 2 here, one more than in the other wrappers in this set, to
		    // account for the SurprisePath constant registered next.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
			// Lua reads this constant as SurpriseUI.SurprisePath. It is a composite format string:
			// filling {0} with 5 through string.Format gives Surprise/surprise_5.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SurprisePath", "Surprise/surprise_{0}");
			
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // Only the call with no arguments is accepted, because the class table itself
                // occupies slot 1.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    SurpriseUI gen_ret = new SurpriseUI();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the argument count does not match.
            return LuaAPI.luaL_error(L, "invalid arguments to SurpriseUI constructor!");
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Init(RealStatePtr L)
		{
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SurpriseUI gen_to_be_invoked = (SurpriseUI)translator.FastGetCSObj(L, 1);
            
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
                SurpriseUI gen_to_be_invoked = (SurpriseUI)translator.FastGetCSObj(L, 1);
            
            
                // Open receives Lua argument 2 converted as one object array. Later arguments are
                // ignored.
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
                SurpriseUI gen_to_be_invoked = (SurpriseUI)translator.FastGetCSObj(L, 1);
            
            	// Close takes no arguments. Any order of calls among Init, Open, Close and UnInit
            	// is left to the Lua side.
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
                SurpriseUI gen_to_be_invoked = (SurpriseUI)translator.FastGetCSObj(L, 1);
            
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
                SurpriseUI gen_to_be_invoked = (SurpriseUI)translator.FastGetCSObj(L, 1);
            
            	gen_to_be_invoked.Refresh(  );
            

            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
    }
}
