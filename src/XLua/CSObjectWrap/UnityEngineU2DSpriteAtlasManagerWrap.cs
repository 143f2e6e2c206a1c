/*
 * Exposes the static SpriteAtlasManager to Lua through xLua. __Register builds the bindings: no
 * instance members, plus a class table holding a constructor and an "atlasRequested" function. Lua
 * subscribes or unsubscribes a callback by calling that function with "+" or "-" and a delegate.
 * Each failure is turned into a Lua error instead of escaping into native code.
 */
using System;

namespace XLua.CSObjectWrap
{
    public class UnityEngineU2DSpriteAtlasManagerWrap    {
        
        public UnityEngineU2DSpriteAtlasManagerWrap()
	    {		
		}
		
		
		public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(UnityEngine.U2D.SpriteAtlasManager);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0); 
			Utils.RegisterFunc(L, -4, "atlasRequested", _e_atlasRequested);
			
			Utils.EndClassRegister(type, L, translator);
		}
		
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
			
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// A stack of exactly one value is the only shape accepted; any other count skips
				// this block and reaches the argument error below.
				if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
				{
					
					UnityEngine.U2D.SpriteAtlasManager gen_ret = new UnityEngine.U2D.SpriteAtlasManager();
					translator.Push(L, gen_ret);
					
					return 1;
				}
				
			} catch(System.Exception gen_e) {
				// C# exceptions are reported as Lua errors carrying the full exception text.
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to UnityEngine.U2D.SpriteAtlasManager constructor!");
            
        }
        
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_atlasRequested(System.IntPtr L)
        {
			
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				int gen_param_count = XLua.LuaDLL.Lua.lua_gettop(L);
				// The callback is read from slot 2 before the operator is checked, so a missing
				// callback fails even when the operator is wrong.
				UnityEngine.U2D.SpriteAtlasManager.RequestAtlasCallback gen_value = translator.GetDelegate<UnityEngine.U2D.SpriteAtlasManager.RequestAtlasCallback>(L, 2);
				if(gen_value == null) {
					return XLua.LuaDLL.Lua.luaL_error (L, "#2 need UnityEngine.U2D.SpriteAtlasManager.RequestAtlasCallback!");
				}
				
				// Slot 1 must be the string "+" to subscribe or "-" to unsubscribe; any other
				// value, or a count other than two, reaches the error at the end.
				if(gen_param_count == 2&& XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "+")) 
				{
					UnityEngine.U2D.SpriteAtlasManager.atlasRequested += gen_value;
					
					return 0;
				}
				if(gen_param_count == 2&& XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "-")) 
				{
					UnityEngine.U2D.SpriteAtlasManager.atlasRequested -= gen_value;
					
					return 0;
				}
				
			} catch(System.Exception gen_e) {
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to UnityEngine.U2D.SpriteAtlasManager.atlasRequested!");
        }
	}
}
