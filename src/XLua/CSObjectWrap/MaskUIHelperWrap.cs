/*
 * Exposes MaskUIHelper's static Open, Close and ClearClose to Lua as functions on the class table,
 * along with a no-argument constructor; instances get no methods or fields. The static callbacks
 * never read the Lua stack, so they are called with a dot, as MaskUIHelper.Open(), and any
 * arguments passed are ignored. Exceptions from these calls become Lua errors with the exception
 * text.
 */
using System;
using UnityEngine.EventSystems;
using UnityEngine;
using XLua;

namespace XLua.CSObjectWrap
{
    public class MaskUIHelperWrap
    {
        public MaskUIHelperWrap() {}
		
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(MaskUIHelper);
            // All counts are zero, so an instance pushed to Lua exposes no members through this
            // wrapper.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            
            
            
			
            Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

            // The field count of 4 is one more than the three static functions registered next.
            // The other wrappers here use 1 with none registered, so adding a static function
            // means raising this count by one.
            Utils.BeginClassRegister(type, L, __CreateInstance, 4, 0, 0);
			
			// CLS_IDX puts these functions on the class table itself rather than on the instance
			// method table.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "Open", _m_Open_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "Close", _m_Close_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "ClearClose", _m_ClearClose_xlua_st_);
            
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only a call with no arguments, leaving just the class table on the stack,
                // creates an instance.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    MaskUIHelper gen_ret = new MaskUIHelper();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to MaskUIHelper constructor!");
        }
		
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Open_xlua_st_(IntPtr L)
        {
            try {
                
                
                
                {
                    
                    // Nothing is read from or pushed to the stack, so the call returns no values
                    // whatever Lua passes in.
                    MaskUIHelper.Open(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Close_xlua_st_(IntPtr L)
        {
            try {
                
                
                
                {
                    
                    // Same shape as Open: no arguments read and no results pushed.
                    MaskUIHelper.Close(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ClearClose_xlua_st_(IntPtr L)
        {
            try {
                
                
                
                {
                    
                    // ClearClose is also forwarded without touching the Lua stack.
                    MaskUIHelper.ClearClose(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		
		
	}
}
