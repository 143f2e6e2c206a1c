/*
 * Makes CSProto.C2S_Msg_HitEgg_Req usable from Lua. __Register adds a getter and a setter for each
 * of index, HitCount and PlayerHitCount, then installs __CreateInstance as the class constructor.
 * Each accessor is a static native callback: it finds the ObjectTranslator for the calling Lua
 * state, takes the target message from stack slot 1, and moves one integer between the Lua stack
 * and the object. Every callback catches C# exceptions and raises them as Lua errors, so none
 * escapes into the native caller. Lua can reach these callbacks only after __Register has run for
 * that state.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;

    public class CSProtoC2S_Msg_HitEgg_ReqWrap 
    {
	
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(CSProto.C2S_Msg_HitEgg_Req);
			// The last four counts mean no metamethods, no methods, three getters and three
			// setters. They match the RegisterFunc calls below, so adding a field means raising
			// both final counts.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 3, 3);
			
			// Getters and setters go into separate tables under the same Lua field name. Reading
			// obj.HitCount therefore runs _g_get_HitCount, and assigning to it runs
			// _s_set_HitCount.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "index", _g_get_index);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HitCount", _g_get_HitCount);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PlayerHitCount", _g_get_PlayerHitCount);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "index", _s_set_index);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "HitCount", _s_set_HitCount);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PlayerHitCount", _s_set_PlayerHitCount);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Installs __CreateInstance as the function that runs when Lua calls the class itself,
		    // for example CS.CSProto.C2S_Msg_HitEgg_Req().
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		/// <summary>
		/// When Lua calls the class, the class table arrives as argument 1, so a stack depth of
		/// exactly 1 means no constructor arguments were given. The new object is pushed, and
		/// returning 1 hands it back as the single result. Any other depth, such as Req(5) with
		/// depth 2, falls through to the invalid-arguments error.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    if(LuaAPI.lua_gettop(L) == 1)
				{
					
					CSProto.C2S_Msg_HitEgg_Req gen_ret = new CSProto.C2S_Msg_HitEgg_Req();
					translator.Push(L, gen_ret);
                    
                    return 1;
				}
				
			} catch(Exception gen_e) {
				// luaL_error raises the Lua error and does not return normally; the return
				// statement only satisfies the C# compiler.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to CSProto.C2S_Msg_HitEgg_Req constructor!");
            
        }
        
		
        
		
        
        
        
        
        /// <summary>
        /// Slot 1 holds the message object. If it holds some other type, the cast throws, and the
        /// catch turns that into a Lua error. Returning 1 makes the pushed integer the result of
        /// the field read.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_index(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    CSProto.C2S_Msg_HitEgg_Req gen_to_be_invoked = (CSProto.C2S_Msg_HitEgg_Req)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.index);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Same pattern as _g_get_index, reading HitCount.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_HitCount(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    CSProto.C2S_Msg_HitEgg_Req gen_to_be_invoked = (CSProto.C2S_Msg_HitEgg_Req)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.HitCount);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Same pattern, reading PlayerHitCount.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_PlayerHitCount(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    CSProto.C2S_Msg_HitEgg_Req gen_to_be_invoked = (CSProto.C2S_Msg_HitEgg_Req)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.PlayerHitCount);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// The assigned value sits in slot 2; it is read as an integer and written straight into
        /// the field. Returning 0 leaves no results for the assignment.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_index(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    CSProto.C2S_Msg_HitEgg_Req gen_to_be_invoked = (CSProto.C2S_Msg_HitEgg_Req)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.index = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Same as _s_set_index, writing HitCount.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_HitCount(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    CSProto.C2S_Msg_HitEgg_Req gen_to_be_invoked = (CSProto.C2S_Msg_HitEgg_Req)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.HitCount = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Same as _s_set_index, writing PlayerHitCount.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_PlayerHitCount(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    CSProto.C2S_Msg_HitEgg_Req gen_to_be_invoked = (CSProto.C2S_Msg_HitEgg_Req)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.PlayerHitCount = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
