/*
 * Makes NGUIText.SymbolStyle usable from Lua. It publishes the three constants and a __CastFrom
 * function on the class table, and it registers no instance members. __CastFrom accepts a number,
 * which it casts, or a string, which it matches against the constant names, and it pushes the enum
 * through the per-state translator.
 */
using System;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class NGUITextSymbolStyleWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// No instance members are registered, because the enum exposes nothing callable on its
			// values.
			Utils.BeginObjectRegister(typeof(NGUIText.SymbolStyle), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(NGUIText.SymbolStyle), L, translator, null, null,
			    null, null, null);

		    // 4 is the three constants plus __CastFrom.
		    Utils.BeginClassRegister(typeof(NGUIText.SymbolStyle), L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", NGUIText.SymbolStyle.None);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Normal", NGUIText.SymbolStyle.Normal);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Colored", NGUIText.SymbolStyle.Colored);
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
            Utils.EndClassRegister(typeof(NGUIText.SymbolStyle), L, translator);
        }

        
        /// <summary>
        /// Marks the method as a native-callable Lua function for AOT platforms.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            
			
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// Numbers are cast without range checking; 1 becomes (NGUIText.SymbolStyle)1
				// whether or not a member has that value.
				translator.PushNGUITextSymbolStyle(L, (NGUIText.SymbolStyle)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                 // A string must match one of the three names exactly as written in these tests,
                 // or the call fails below.
                 if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
                 {
                     translator.PushNGUITextSymbolStyle(L, NGUIText.SymbolStyle.None);
                 }
                 else if(LuaAPI.xlua_is_eq_str(L, 1, "Normal"))
                 {
                     translator.PushNGUITextSymbolStyle(L, NGUIText.SymbolStyle.Normal);
                 }
                 else if(LuaAPI.xlua_is_eq_str(L, 1, "Colored"))
                 {
                     translator.PushNGUITextSymbolStyle(L, NGUIText.SymbolStyle.Colored);
                 }
                 else
                 {
				     // An unknown string such as "Bold" raises a Lua error instead of pushing a
				     // value.
				     return LuaAPI.luaL_error(L, "invalid string for NGUIText.SymbolStyle!");
				 }
            }
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for NGUIText.SymbolStyle! Expect number or string, got + " + lua_type);
            }
            
            // Returns the single enum value left on the stack.
            return 1;
        }
    }
}
