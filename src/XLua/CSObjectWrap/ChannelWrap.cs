/*
 * Exposes the Channel enum to Lua through xLua. __Register builds the Lua-side class table,
 * putting each named Channel value under its C# member name alongside a __CastFrom function.
 * __CastFrom turns a Lua number or name string back into a Channel. The two methods share no
 * state; each looks up the translator for the given Lua state on its own.
 */
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class ChannelWrap
    {
        private static XLua.LuaDLL.lua_CSFunction cachedFunction = null;

        
        public ChannelWrap()
        {
		}
		
		public static void __Register(RealStatePtr L)
		{
			// The translator is looked up from L, so values are registered with the translator
			// belonging to this Lua state.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Channel);
			// Object registration is opened and closed with nothing in between, because the enum
			// gets no instance methods, getters or setters here.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The 20 equals the nineteen values registered below plus __CastFrom.
            Utils.BeginClassRegister(type, L, null, 20, 0, 0);
            
			
            
			
            
			// Each entry is keyed by the exact C# member name, underscores included, so Lua reads
			// "_4399" or "_360" rather than a bare number.
			Utils.RegisterObject(L, translator, -4, "official", Channel.official);
            
			Utils.RegisterObject(L, translator, -4, "taptap", Channel.taptap);
            
			Utils.RegisterObject(L, translator, -4, "ios", Channel.ios);
            
			Utils.RegisterObject(L, translator, -4, "nubia", Channel.nubia);
            
			Utils.RegisterObject(L, translator, -4, "vivo", Channel.vivo);
            
			Utils.RegisterObject(L, translator, -4, "oppo", Channel.oppo);
            
			Utils.RegisterObject(L, translator, -4, "_4399", Channel._4399);
            
			Utils.RegisterObject(L, translator, -4, "yyb", Channel.yyb);
            
			Utils.RegisterObject(L, translator, -4, "xiaomi", Channel.xiaomi);
            
			Utils.RegisterObject(L, translator, -4, "bilibili", Channel.bilibili);
            
			Utils.RegisterObject(L, translator, -4, "mz", Channel.mz);
            
			Utils.RegisterObject(L, translator, -4, "lenovo", Channel.lenovo);
            
			Utils.RegisterObject(L, translator, -4, "uc", Channel.uc);
            
			Utils.RegisterObject(L, translator, -4, "bdphone", Channel.bdphone);
            
			Utils.RegisterObject(L, translator, -4, "bdduoku", Channel.bdduoku);
            
			Utils.RegisterObject(L, translator, -4, "_360", Channel._360);
            
			Utils.RegisterObject(L, translator, -4, "coolpad", Channel.coolpad);
            
			Utils.RegisterObject(L, translator, -4, "meitu", Channel.meitu);
            
			Utils.RegisterObject(L, translator, -4, "jrtt", Channel.jrtt);
            
            
			
			// __CastFrom sits in the same class table as the values, so Lua code can convert raw
			// numbers or names into Channel without touching C#.
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			// This runs only after every value and function has been added to the class table.
			Utils.EndClassRegister(type, L, translator);
		}
		
        
        /// <summary>
        /// The attribute marks the static method as a native-callable Lua callback, which AOT
        /// platforms such as IL2CPP require.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Only argument 1 is examined, and any further arguments are ignored; lua_type reports
			// the value's real type, so a numeric string such as "3" takes the string branch.
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The integer is cast with no range check, so any integer becomes a Channel value
				// whether or not a named member has it.
				translator.PushChannel(L, (Channel)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are tested in order, and the first match wins; the accepted strings are
                // the same keys registered above, e.g. "vivo" yields Channel.vivo.
                if (LuaAPI.xlua_is_eq_str(L, 1, "official")) {
                    translator.PushChannel(L, Channel.official);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "taptap")) {
                    translator.PushChannel(L, Channel.taptap);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ios")) {
                    translator.PushChannel(L, Channel.ios);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "nubia")) {
                    translator.PushChannel(L, Channel.nubia);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "vivo")) {
                    translator.PushChannel(L, Channel.vivo);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "oppo")) {
                    translator.PushChannel(L, Channel.oppo);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "_4399")) {
                    translator.PushChannel(L, Channel._4399);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "yyb")) {
                    translator.PushChannel(L, Channel.yyb);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "xiaomi")) {
                    translator.PushChannel(L, Channel.xiaomi);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "bilibili")) {
                    translator.PushChannel(L, Channel.bilibili);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "mz")) {
                    translator.PushChannel(L, Channel.mz);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "lenovo")) {
                    translator.PushChannel(L, Channel.lenovo);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "uc")) {
                    translator.PushChannel(L, Channel.uc);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "bdphone")) {
                    translator.PushChannel(L, Channel.bdphone);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "bdduoku")) {
                    translator.PushChannel(L, Channel.bdduoku);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "_360")) {
                    translator.PushChannel(L, Channel._360);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "coolpad")) {
                    translator.PushChannel(L, Channel.coolpad);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "meitu")) {
                    translator.PushChannel(L, Channel.meitu);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "jrtt")) {
                    translator.PushChannel(L, Channel.jrtt);
                }
				else
				{
					// A string matching none of the nineteen names, including a numeric string
					// such as "3", raises a Lua error instead of pushing a value.
					return LuaAPI.luaL_error(L, "invalid string for Channel!");
				}
            }
            else
            {
				// Any other type, such as nil, boolean or table, raises a Lua error.
				return LuaAPI.luaL_error(L, "invalid lua type for Channel! Expect number or string, got + " + lua_type);
            }
			
			// Exactly one value, the converted Channel, is returned to Lua.
			return 1;
        }
	}
}
