/*
 * Exposes the message type CSProto.C2S_Msg_FeedFriend_Req to Lua through xLua. __Register first
 * builds the per-object table with a readable and writable GoodsGid, then the class table whose
 * call runs __CreateInstance. The accessors read the C# object from stack slot 1 and move GoodsGid
 * across as a Lua integer. Every C# exception is caught and raised as a Lua error, so none escapes
 * into the native caller.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class CSProtoC2S_Msg_FeedFriend_ReqWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Type type = typeof(CSProto.C2S_Msg_FeedFriend_Req);
			// The last two counts, one getter and one setter, size the object tables for the two
			// RegisterFunc calls below, so they must change together when a field is added.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 1, 1);
			
			
            
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "GoodsGid", _g_get_GoodsGid);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "GoodsGid", _s_set_GoodsGid);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Only construction goes on the class table; the counts reserve one class field and no
		    // static getters or setters.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
			
			Utils.EndClassRegister(type, L, translator);
        }

        
        /// <summary>
        /// Lua calls the class table itself, which arrives as the only argument, so T() gives argc
        /// 1 and T(5) gives argc 2 and falls through to the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				int argc = LuaAPI.lua_gettop(L);
                
                if(argc == 1)
                {
					
					
					CSProto.C2S_Msg_FeedFriend_Req gen_ret = new CSProto.C2S_Msg_FeedFriend_Req();
					translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to CSProto.C2S_Msg_FeedFriend_Req constructor!");
            
        }
        
        
        
        
        
        
        /// <summary>
        /// Returns 1 because exactly one value, GoodsGid as an integer, is left on the Lua stack.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_GoodsGid(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                // When slot 1 does not hold this message type the cast throws, and the catch
                // reports it as a Lua error.
                CSProto.C2S_Msg_FeedFriend_Req gen_to_be_invoked = (CSProto.C2S_Msg_FeedFriend_Req)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.GoodsGid);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        
        /// <summary>
        /// For req.GoodsGid = 7 in Lua, slot 1 holds req and slot 2 holds 7, which is stored as an
        /// integer; it returns 0 because an assignment yields no results.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_GoodsGid(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                CSProto.C2S_Msg_FeedFriend_Req gen_to_be_invoked = (CSProto.C2S_Msg_FeedFriend_Req)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.GoodsGid = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
