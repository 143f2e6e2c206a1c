/*
 * Makes CSProto.C2S_Msg_MarkDairyFavoriteOrNot_Req usable from Lua, with a no-argument constructor
 * and get/set access to DiaryID as an integer and bLike as a boolean. Each accessor finds the
 * translator for the calling state, takes the message from stack slot 1 and moves one value. It
 * turns any C# exception into a Lua error.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;

    public class CSProtoC2S_Msg_MarkDairyFavoriteOrNot_ReqWrap 
    {
	
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(CSProto.C2S_Msg_MarkDairyFavoriteOrNot_Req);
			// Two getters and two setters, matching the four RegisterFunc calls below, and no
			// metamethods or methods.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 2);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "DiaryID", _g_get_DiaryID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "bLike", _g_get_bLike);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "DiaryID", _s_set_DiaryID);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "bLike", _s_set_bLike);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Calling the class from Lua runs __CreateInstance.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // On a bare call the class table is the only stack value, so a depth of 1 is the
			    // only accepted form. Req(1) has depth 2 and ends at the invalid-arguments error.
			    if(LuaAPI.lua_gettop(L) == 1)
				{
					
					CSProto.C2S_Msg_MarkDairyFavoriteOrNot_Req gen_ret = new CSProto.C2S_Msg_MarkDairyFavoriteOrNot_Req();
					translator.Push(L, gen_ret);
                    
                    return 1;
				}
				
			} catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to CSProto.C2S_Msg_MarkDairyFavoriteOrNot_Req constructor!");
            
        }
        
		
        
		
        
        
        
        
        /// <summary>
        /// Pushes DiaryID as an integer. If slot 1 holds another type, the cast throws and the
        /// catch reports it to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_DiaryID(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    CSProto.C2S_Msg_MarkDairyFavoriteOrNot_Req gen_to_be_invoked = (CSProto.C2S_Msg_MarkDairyFavoriteOrNot_Req)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.DiaryID);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// bLike is pushed as a Lua boolean, so Lua sees true or false rather than a number.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_bLike(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    CSProto.C2S_Msg_MarkDairyFavoriteOrNot_Req gen_to_be_invoked = (CSProto.C2S_Msg_MarkDairyFavoriteOrNot_Req)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.bLike);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// The new value is in slot 2 and is read as an integer into DiaryID. Returning 0 leaves no
        /// results.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_DiaryID(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    CSProto.C2S_Msg_MarkDairyFavoriteOrNot_Req gen_to_be_invoked = (CSProto.C2S_Msg_MarkDairyFavoriteOrNot_Req)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.DiaryID = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// lua_toboolean follows Lua truthiness: only nil and false give false. So obj.bLike = 0
        /// stores true, and obj.bLike = nil stores false.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_bLike(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    CSProto.C2S_Msg_MarkDairyFavoriteOrNot_Req gen_to_be_invoked = (CSProto.C2S_Msg_MarkDairyFavoriteOrNot_Req)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.bLike = LuaAPI.lua_toboolean(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
