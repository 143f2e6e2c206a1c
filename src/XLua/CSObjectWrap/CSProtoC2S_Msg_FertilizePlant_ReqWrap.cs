/*
 * Exposes CSProto.C2S_Msg_FertilizePlant_Req to Lua through xLua, with two integer properties,
 * PlantPosIndex and ManureGid, that can be read and written. __Register fills the getter and
 * setter tables of the object table, then sets up the class table so a call with no arguments
 * creates an instance. Each accessor locates the C# object at stack slot 1, and setters read the
 * new value from slot 2. Exceptions never cross into the Lua runtime as C# exceptions: each is
 * raised as a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class CSProtoC2S_Msg_FertilizePlant_ReqWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Type type = typeof(CSProto.C2S_Msg_FertilizePlant_Req);
			// Two getters and two setters are counted, one of each for both properties registered
			// below.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 2);
			
			
            
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "PlantPosIndex", _g_get_PlantPosIndex);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ManureGid", _g_get_ManureGid);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "PlantPosIndex", _s_set_PlantPosIndex);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ManureGid", _s_set_ManureGid);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Creator is __CreateInstance; there are no static getters or setters.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
			
			Utils.EndClassRegister(type, L, translator);
        }

        
        /// <summary>
        /// The called class table is the only stack entry for T(), so argc equals 1 for the one
        /// supported form.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				int argc = LuaAPI.lua_gettop(L);
                
                // With extra arguments, for example T(3) giving argc 2, no instance is built and
                // the error below is raised.
                if(argc == 1)
                {
					
					
					CSProto.C2S_Msg_FertilizePlant_Req gen_ret = new CSProto.C2S_Msg_FertilizePlant_Req();
					translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument count was wrong; it raises a Lua error naming the
            // type.
            return LuaAPI.luaL_error(L, "invalid arguments to CSProto.C2S_Msg_FertilizePlant_Req constructor!");
            
        }
        
        
        
        
        
        
        /// <summary>
        /// Pushes PlantPosIndex as an integer and reports one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_PlantPosIndex(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                CSProto.C2S_Msg_FertilizePlant_Req gen_to_be_invoked = (CSProto.C2S_Msg_FertilizePlant_Req)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.PlantPosIndex);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes ManureGid as an integer; a wrong type in slot 1 makes the cast throw into the
        /// catch.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ManureGid(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                CSProto.C2S_Msg_FertilizePlant_Req gen_to_be_invoked = (CSProto.C2S_Msg_FertilizePlant_Req)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.ManureGid);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// For req.PlantPosIndex = 4, slot 2 holds 4, which is stored; 0 results are returned.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_PlantPosIndex(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                CSProto.C2S_Msg_FertilizePlant_Req gen_to_be_invoked = (CSProto.C2S_Msg_FertilizePlant_Req)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.PlantPosIndex = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Stores the integer from slot 2 into ManureGid; the value is not range-checked in this
        /// method.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_ManureGid(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                CSProto.C2S_Msg_FertilizePlant_Req gen_to_be_invoked = (CSProto.C2S_Msg_FertilizePlant_Req)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ManureGid = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
