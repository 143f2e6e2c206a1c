/*
 * Exposes MScrollViewItem to Lua. __Register installs a constructor that takes no arguments, plus
 * a getter and a setter for the m_scrollView field. Each accessor callback looks up the
 * ObjectTranslator for the calling state and takes the target object from stack slot 1. Any C#
 * exception raised there becomes a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;


namespace XLua.CSObjectWrap
{
    public class MScrollViewItemWrap
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(MScrollViewItem);
			// The trailing counts are 0 metamethods, 0 methods, 1 getter and 1 setter. They size
			// the tables filled below, so keep them in step with the RegisterFunc calls.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 1, 1);
			
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_scrollView", _g_get_m_scrollView);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_scrollView", _s_set_m_scrollView);
            
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
            
            
			Utils.EndClassRegister(type, L, translator);
        }

        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A Lua constructor call passes the class itself as the only stack value, so a top
                // of 1 means the caller gave no arguments. Any other count falls through to the
                // invalid-arguments error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    MScrollViewItem gen_ret = new MScrollViewItem();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to MScrollViewItem constructor!");
            
        }
        
        
        
        
        
		
		
		
		
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_m_scrollView(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    MScrollViewItem gen_to_be_invoked = (MScrollViewItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_scrollView);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_m_scrollView(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    MScrollViewItem gen_to_be_invoked = (MScrollViewItem)translator.FastGetCSObj(L, 1);
                // The translator converts the value in slot 2 to MDragScrollView, and it is
                // assigned directly. The setter pushes nothing back, which is why it returns 0.
                gen_to_be_invoked.m_scrollView = (MDragScrollView)translator.GetObject(L, 2, typeof(MDragScrollView));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
    }
}
