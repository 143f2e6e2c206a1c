/*
 * Makes CSProto.C2S_Msg_FeedSprite_Req usable from Lua through xLua, with two integer properties,
 * TargetSpUid and FlowerGid, that can be both read and written. __Register fills the object table
 * with one getter and one setter per property, then sets up the class table so that calling it
 * builds an empty instance. Each accessor finds its target object at Lua stack slot 1 and uses
 * slot 2 for the incoming value. A C# exception in any of them becomes a Lua error carrying the
 * exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class CSProtoC2S_Msg_FeedSprite_ReqWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Type type = typeof(CSProto.C2S_Msg_FeedSprite_Req);
			// Two getters and two setters are declared here, matching the four RegisterFunc calls
			// that follow.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 2);
			
			
            
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "TargetSpUid", _g_get_TargetSpUid);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FlowerGid", _g_get_FlowerGid);
            
			// Setters go in a table separate from getters, so a property left out of either list
			// becomes read-only or write-only from Lua.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "TargetSpUid", _s_set_TargetSpUid);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "FlowerGid", _s_set_FlowerGid);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The class table's creator is __CreateInstance, and the zero counts mean no static
		    // properties are exposed.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
			
			Utils.EndClassRegister(type, L, translator);
        }

        
        /// <summary>
        /// A Lua call such as T() leaves only the class table on the stack, which is why argc must
        /// be exactly 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				int argc = LuaAPI.lua_gettop(L);
                
                // Any other argument count skips this block and raises the invalid-arguments error
                // below, because the type is only built without parameters.
                if(argc == 1)
                {
					
					
					CSProto.C2S_Msg_FeedSprite_Req gen_ret = new CSProto.C2S_Msg_FeedSprite_Req();
					translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // This is reached only when argc was not 1, and it raises a Lua error instead of
            // returning a count.
            return LuaAPI.luaL_error(L, "invalid arguments to CSProto.C2S_Msg_FeedSprite_Req constructor!");
            
        }
        
        
        
        
        
        
        /// <summary>
        /// Reads TargetSpUid from the object at slot 1 and leaves it on the stack as one integer
        /// result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_TargetSpUid(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                CSProto.C2S_Msg_FeedSprite_Req gen_to_be_invoked = (CSProto.C2S_Msg_FeedSprite_Req)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.TargetSpUid);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Works like the TargetSpUid getter but for FlowerGid; a wrong object type in slot 1 makes
        /// the cast throw, which is reported as a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_FlowerGid(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                CSProto.C2S_Msg_FeedSprite_Req gen_to_be_invoked = (CSProto.C2S_Msg_FeedSprite_Req)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.FlowerGid);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// For req.TargetSpUid = 12, slot 2 holds 12 and is written into the object; it returns 0
        /// results.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_TargetSpUid(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                CSProto.C2S_Msg_FeedSprite_Req gen_to_be_invoked = (CSProto.C2S_Msg_FeedSprite_Req)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.TargetSpUid = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes the integer at slot 2 into FlowerGid; the value is not type-checked in this
        /// method before it is converted.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_FlowerGid(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                CSProto.C2S_Msg_FeedSprite_Req gen_to_be_invoked = (CSProto.C2S_Msg_FeedSprite_Req)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.FlowerGid = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
