/*
 * Exposes FriendPlotUI to Lua through xLua. __Register installs 10 instance methods, getters and
 * setters for 6 UILabel fields, and a constructor. Each callback gets the target from stack slot 1
 * through FastGetCSObj and casts it directly to FriendPlotUI, then reads any arguments from slots
 * 2 and up. The return value gives the number of values pushed back. Setters assign fields
 * directly and never call Update, which differs from the FriendPlotChat wrapper. Every C#
 * exception is reported to Lua as an error whose message starts with "c# exception:".
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class FriendPlotUIWrap
    {
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        /// <summary>
        /// This must be called with a Lua state already known to ObjectTranslatorPool, because
        /// every step uses the translator found for L. The instance metatable is completed before
        /// the class table is registered.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(FriendPlotUI);
			
			
			// The counts are 0 metamethods, 10 methods, 6 getters and 6 setters, and they match
			// the RegisterFunc calls that follow. Keep them in step when adding a member.
			Utils.BeginObjectRegister(type, L, translator, 0, 10, 6, 6, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Open", _m_Open);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Close", _m_Close);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnInit", _m_UnInit);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Refresh", _m_Refresh);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshSurprise", _m_RefreshSurprise);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetProgressValue", _m_SetProgressValue);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetAtaiTran", _m_GetAtaiTran);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetDefaultTran", _m_GetDefaultTran);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetFriendDataOver", _m_GetFriendDataOver);
			
			
			// Each getter pushes its UILabel field through the translator as a C# object.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "chachaProgressLb", _g_get_chachaProgressLb);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "QJProgressLb", _g_get_QJProgressLb);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DXProgressLb", _g_get_DXProgressLb);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "GWProgressLb", _g_get_GWProgressLb);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ATProgressLb", _g_get_ATProgressLb);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DXLProgressLb", _g_get_DXLProgressLb);
            
			// The setter names match the getter names, so Lua reads and assigns each field under
			// the same key.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "chachaProgressLb", _s_set_chachaProgressLb);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "QJProgressLb", _s_set_QJProgressLb);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "DXProgressLb", _s_set_DXProgressLb);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "GWProgressLb", _s_set_GWProgressLb);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ATProgressLb", _s_set_ATProgressLb);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "DXLProgressLb", _s_set_DXLProgressLb);
            
			Utils.EndObjectRegister(type, L, translator, null, null, null, 
			    null, null);

		    // The only class-level entry is the constructor. No static members are registered.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			Utils.EndClassRegister(type, L, translator);
        }
        
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					FriendPlotUI __cs_ret = new FriendPlotUI();
					translator.Push(L, __cs_ret);
					
					return 1;
				}
				
			}
			catch(Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
            
            // Any argument count other than zero reaches this line, because no constructor
            // overload takes parameters.
            return LuaAPI.luaL_error(L, "invalid arguments to FriendPlotUI constructor!");
        }
        
		
        
		
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Init(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                // If slot 1 holds some other C# type, the direct cast throws InvalidCastException.
                // If it yields null, the method call throws. Either way the catch turns it into a
                // Lua error.
                FriendPlotUI gen_to_be_invoked = (FriendPlotUI)translator.FastGetCSObj(L, 1);
            
			    	
			    
                    gen_to_be_invoked.Init(  );
                    
			    
			    
			    
			    
			    return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Open(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                FriendPlotUI gen_to_be_invoked = (FriendPlotUI)translator.FastGetCSObj(L, 1);
            
			    	
			    	// The translator converts slot 2 to object[] before the cast. A value it
			    	// cannot convert ends in the catch below.
			    	object[] __cs_param_0 = (object[])translator.GetObject(L, 2, typeof(object[]));
				
			    
                    gen_to_be_invoked.Open( __cs_param_0 );
                    
			    
			    
			    
			    
			    return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Close(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                FriendPlotUI gen_to_be_invoked = (FriendPlotUI)translator.FastGetCSObj(L, 1);
            
			    	
			    
                    gen_to_be_invoked.Close(  );
                    
			    
			    
			    
			    
			    return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_UnInit(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                FriendPlotUI gen_to_be_invoked = (FriendPlotUI)translator.FastGetCSObj(L, 1);
            
			    	
			    
                    gen_to_be_invoked.UnInit(  );
                    
			    
			    
			    
			    
			    return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Refresh(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                FriendPlotUI gen_to_be_invoked = (FriendPlotUI)translator.FastGetCSObj(L, 1);
            
			    	
			    
                    gen_to_be_invoked.Refresh(  );
                    
			    
			    
			    
			    
			    return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_RefreshSurprise(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                FriendPlotUI gen_to_be_invoked = (FriendPlotUI)translator.FastGetCSObj(L, 1);
            
			    	
			    
                    gen_to_be_invoked.RefreshSurprise(  );
                    
			    
			    
			    
			    
			    return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SetProgressValue(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                FriendPlotUI gen_to_be_invoked = (FriendPlotUI)translator.FastGetCSObj(L, 1);
            
			    	
			    
                    gen_to_be_invoked.SetProgressValue(  );
                    
			    
			    
			    
			    
			    return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetAtaiTran(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                FriendPlotUI gen_to_be_invoked = (FriendPlotUI)translator.FastGetCSObj(L, 1);
            
			    	
			    
			        UnityEngine.Transform gen_ret = gen_to_be_invoked.GetAtaiTran(  );
                    translator.Push(L, gen_ret);
                    
			    
			    
			    
			    
			    return 1;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetDefaultTran(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                FriendPlotUI gen_to_be_invoked = (FriendPlotUI)translator.FastGetCSObj(L, 1);
            
			    	
			    
			        UnityEngine.Transform gen_ret = gen_to_be_invoked.GetDefaultTran(  );
                    translator.Push(L, gen_ret);
                    
			    
			    
			    
			    
			    return 1;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetFriendDataOver(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                FriendPlotUI gen_to_be_invoked = (FriendPlotUI)translator.FastGetCSObj(L, 1);
            
			    	
			    	// Lua truthiness applies here. nil and false give false, and any other value,
			    	// including 0, gives true.
			    	bool __cs_param_0 = LuaAPI.lua_toboolean(L, 2);
			    	// Slot 3 is read as a string with no type check.
			    	string __cs_param_1 = LuaAPI.lua_tostring(L, 3);
				
			    
                    gen_to_be_invoked.GetFriendDataOver( __cs_param_0, __cs_param_1 );
                    
			    
			    
			    
			    
			    return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_chachaProgressLb(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FriendPlotUI gen_to_be_invoked = (FriendPlotUI)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.chachaProgressLb);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_QJProgressLb(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FriendPlotUI gen_to_be_invoked = (FriendPlotUI)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.QJProgressLb);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_DXProgressLb(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FriendPlotUI gen_to_be_invoked = (FriendPlotUI)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.DXProgressLb);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_GWProgressLb(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FriendPlotUI gen_to_be_invoked = (FriendPlotUI)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.GWProgressLb);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ATProgressLb(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FriendPlotUI gen_to_be_invoked = (FriendPlotUI)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ATProgressLb);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_DXLProgressLb(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FriendPlotUI gen_to_be_invoked = (FriendPlotUI)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.DXLProgressLb);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_chachaProgressLb(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FriendPlotUI gen_to_be_invoked = (FriendPlotUI)translator.FastGetCSObj(L, 1);
                // Slot 2 is converted to UILabel and cast. The field is assigned directly on the
                // object from slot 1, so no write-back is needed afterward.
                gen_to_be_invoked.chachaProgressLb = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_QJProgressLb(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FriendPlotUI gen_to_be_invoked = (FriendPlotUI)translator.FastGetCSObj(L, 1);
                // Assigns slot 2, converted to UILabel, to QJProgressLb.
                gen_to_be_invoked.QJProgressLb = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_DXProgressLb(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FriendPlotUI gen_to_be_invoked = (FriendPlotUI)translator.FastGetCSObj(L, 1);
                // Assigns slot 2, converted to UILabel, to DXProgressLb.
                gen_to_be_invoked.DXProgressLb = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_GWProgressLb(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FriendPlotUI gen_to_be_invoked = (FriendPlotUI)translator.FastGetCSObj(L, 1);
                // Assigns slot 2, converted to UILabel, to GWProgressLb.
                gen_to_be_invoked.GWProgressLb = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_ATProgressLb(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FriendPlotUI gen_to_be_invoked = (FriendPlotUI)translator.FastGetCSObj(L, 1);
                // Assigns slot 2, converted to UILabel, to ATProgressLb.
                gen_to_be_invoked.ATProgressLb = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_DXLProgressLb(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FriendPlotUI gen_to_be_invoked = (FriendPlotUI)translator.FastGetCSObj(L, 1);
                // Assigns slot 2, converted to UILabel, to DXLProgressLb. A failed conversion or
                // cast is reported as a Lua error by the catch.
                gen_to_be_invoked.DXLProgressLb = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
