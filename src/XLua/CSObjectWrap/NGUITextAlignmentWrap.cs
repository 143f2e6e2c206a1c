/*
 * Exposes the NGUIText.Alignment enum to Lua. __Register builds an empty instance side and a class
 * table that holds one entry per constant plus a __CastFrom converter. Lua code can then read the
 * constants by name, or turn a number or a string into the enum through __CastFrom. That converter
 * pushes its result through the translator found for the same Lua state.
 */
using System;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class NGUITextAlignmentWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Zero counts and null callbacks register no instance methods, getters or setters, so
			// an Alignment value in Lua has nothing to call.
			Utils.BeginObjectRegister(typeof(NGUIText.Alignment), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(NGUIText.Alignment), L, translator, null, null,
			    null, null, null);

		    // The count 6 equals the five constants plus __CastFrom registered below; keep it in
		    // step when entries are added or removed.
		    Utils.BeginClassRegister(typeof(NGUIText.Alignment), L, null, 6, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Automatic", NGUIText.Alignment.Automatic);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Left", NGUIText.Alignment.Left);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Center", NGUIText.Alignment.Center);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Right", NGUIText.Alignment.Right);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Justified", NGUIText.Alignment.Justified);
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
            Utils.EndClassRegister(typeof(NGUIText.Alignment), L, translator);
        }

        
        /// <summary>
        /// The attribute lets native Lua code call this static method in ahead-of-time compiled
        /// builds.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            
			
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only stack slot 1 is inspected; any extra arguments are ignored.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The integer is cast straight to the enum with no check against the named
				// members, so a Lua 2 becomes (NGUIText.Alignment)2.
				translator.PushNGUITextAlignment(L, (NGUIText.Alignment)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                 // Names are tested in order; for "Center" the first two tests fail and the third
                 // pushes Alignment.Center.
                 if(LuaAPI.xlua_is_eq_str(L, 1, "Automatic"))
                 {
                     translator.PushNGUITextAlignment(L, NGUIText.Alignment.Automatic);
                 }
                 else if(LuaAPI.xlua_is_eq_str(L, 1, "Left"))
                 {
                     translator.PushNGUITextAlignment(L, NGUIText.Alignment.Left);
                 }
                 else if(LuaAPI.xlua_is_eq_str(L, 1, "Center"))
                 {
                     translator.PushNGUITextAlignment(L, NGUIText.Alignment.Center);
                 }
                 else if(LuaAPI.xlua_is_eq_str(L, 1, "Right"))
                 {
                     translator.PushNGUITextAlignment(L, NGUIText.Alignment.Right);
                 }
                 else if(LuaAPI.xlua_is_eq_str(L, 1, "Justified"))
                 {
                     translator.PushNGUITextAlignment(L, NGUIText.Alignment.Justified);
                 }
                 else
                 {
				     return LuaAPI.luaL_error(L, "invalid string for NGUIText.Alignment!");
				 }
            }
			else
			{
				// Tables, booleans, nil and every other non-number, non-string type end here.
				return LuaAPI.luaL_error(L, "invalid lua type for NGUIText.Alignment! Expect number or string, got + " + lua_type);
            }
            
            // Exactly one result, the enum pushed in one of the branches above, goes back to Lua.
            return 1;
        }
    }
}
