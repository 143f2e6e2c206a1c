/*
 * Lets Lua create MysteryShopData objects, call their Init and Sort methods, and read or write
 * their boolean bComing field through xLua. __Register builds the instance table with two methods,
 * one getter and one setter, and a class table whose only entry point is the constructor. Every
 * instance wrapper looks up the ObjectTranslator for the calling Lua state and takes the receiver
 * from stack index 1. Any C# exception is turned into a Lua error carrying the exception text.
 */
using System;
using XLua;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;
    public class MysteryShopDataWrap 
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(MysteryShopData);
			// The numbers mirror the registrations below (no metamethods, two methods, one getter,
			// one setter) and change together with them.
			Utils.BeginObjectRegister(type, L, translator, 0, 2, 1, 1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Sort", _m_Sort);
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "bComing", _g_get_bComing);
			
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "bComing", _s_set_bComing);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			
			
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		/// <summary>
		/// On a constructor call the class table is at index 1, so only a depth of 1, meaning
		/// MysteryShopData() with no arguments, builds an object; MysteryShopData(x) reaches the
		/// invalid-arguments error.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				if(LuaAPI.lua_gettop(L) == 1)
				{
					MysteryShopData gen_ret = new MysteryShopData();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to MysteryShopData constructor!");
            
        }
        
		
        
		
        
        
        
        
        
        
        
		
		/// <summary>
		/// Init takes nothing beyond the receiver at index 1 and pushes no result, so it returns 0.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Init(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                MysteryShopData gen_to_be_invoked = (MysteryShopData)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.Init(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Wrapped the same way as Init, with only the receiver on the stack and nothing pushed
        /// back.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Sort(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                MysteryShopData gen_to_be_invoked = (MysteryShopData)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.Sort(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        
        
        
		
        
		
        
		
        
		
        
		
		
		
		/// <summary>
		/// Pushes bComing as a Lua boolean, one result.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_bComing(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MysteryShopData gen_to_be_invoked = (MysteryShopData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.bComing);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_bComing(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    MysteryShopData gen_to_be_invoked = (MysteryShopData)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truthiness, so assigning any value other than nil or
                // false, including 0 or an empty string, stores true.
                gen_to_be_invoked.bComing = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
