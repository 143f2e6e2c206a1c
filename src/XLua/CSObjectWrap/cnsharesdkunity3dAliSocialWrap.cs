/*
 * Exposes the AliSocial class to Lua through xLua. __Register builds the instance tables with
 * getter and setter callbacks for the two string properties SortId and AppId. It also builds a
 * class table that holds a constructor and a constant "type" field. Each callback looks up the
 * ObjectTranslator for the Lua state, reads the C# object from stack slot 1, and turns any C#
 * exception into a Lua error. __Register must run before Lua code uses the type.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    public class cnsharesdkunity3dAliSocialWrap
    {
        public static void __Register(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    System.Type type = typeof(cn.sharesdk.unity3d.AliSocial);
		    // The counts declare zero metamethods, zero methods, two getters and two setters,
		    // which must match the RegisterFunc calls that follow.
		    Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 2, -1);
		    
			
			// Getters go into the table at stack index -2 and setters into the table at -1, both
			// pushed by BeginObjectRegister.
			Utils.RegisterFunc(L, -2, "SortId", (XLua.LuaDLL.lua_CSFunction)_g_get_SortId);
            Utils.RegisterFunc(L, -2, "AppId", (XLua.LuaDLL.lua_CSFunction)_g_get_AppId);
            
			
            
			Utils.RegisterFunc(L, -1, "SortId", (XLua.LuaDLL.lua_CSFunction)_s_set_SortId);
            Utils.RegisterFunc(L, -1, "AppId", (XLua.LuaDLL.lua_CSFunction)_s_set_AppId);
            
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // The class table takes __CreateInstance as its constructor and reserves room for two
		    // class fields.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
			// Puts a constant "type" field with value 50, boxed as Int32, into the class table at
			// stack index -4.
			Utils.RegisterObject(L, translator, -4, "type", (Int32)50);
			Utils.EndClassRegister(type, L, translator);
        }
        
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                // Only a call whose stack holds exactly one value, the class table itself, builds
                // an object; any extra argument falls through to the invalid-arguments error.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    cn.sharesdk.unity3d.AliSocial gen_ret = new cn.sharesdk.unity3d.AliSocial();
					translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to cn.sharesdk.unity3d.AliSocial constructor!");
            
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_SortId(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                // Slot 1 holds the receiver; a value that is not an AliSocial throws on the cast,
                // and the catch reports it as a Lua error.
                cn.sharesdk.unity3d.AliSocial gen_to_be_invoked = (cn.sharesdk.unity3d.AliSocial)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.SortId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // One result is returned: the string pushed above.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_AppId(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                cn.sharesdk.unity3d.AliSocial gen_to_be_invoked = (cn.sharesdk.unity3d.AliSocial)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.AppId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_SortId(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                cn.sharesdk.unity3d.AliSocial gen_to_be_invoked = (cn.sharesdk.unity3d.AliSocial)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.SortId = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // A setter leaves nothing on the stack, so it returns zero results.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_AppId(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                cn.sharesdk.unity3d.AliSocial gen_to_be_invoked = (cn.sharesdk.unity3d.AliSocial)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.AppId = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
