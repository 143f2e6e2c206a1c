/*
 * Exposes Swarm.SwarmController.Agent to Lua with read/write access to its position and velocity
 * Vector3 fields, plus a constructor that takes no arguments; no methods are exposed. Unlike the
 * UI wrappers, each callback fills a local Agent from slot 1 with translator.Get. After a setter
 * changes a field, it writes that local back with translator.Update so the change reaches the
 * value Lua holds. Exceptions are converted into Lua errors.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class SwarmSwarmControllerAgentWrap 
    {
        public SwarmSwarmControllerAgentWrap()
        {
        }
        
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Swarm.SwarmController.Agent);
			// The counts are 0 metamethods, 0 methods, 2 getters and 2 setters.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 2, -1);

			Utils.RegisterFunc(L, Utils.GETTER_IDX, "position", _g_get_position);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "velocity", _g_get_velocity);            
			
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "position", _s_set_position);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "velocity", _s_set_velocity);
            
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // Accepts only the call with no arguments. The class table itself fills slot 1.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    Swarm.SwarmController.Agent gen_ret = new Swarm.SwarmController.Agent();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to Swarm.SwarmController.Agent constructor!");
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_position(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    // Get fills a local Agent from slot 1 rather than casting a fetched object. The
			    // setters pair this with Update.
			    Swarm.SwarmController.Agent gen_to_be_invoked;translator.Get(L, 1, out gen_to_be_invoked);
            
                // Pushes the field as a single Vector3 result.
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.position);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_velocity(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Swarm.SwarmController.Agent gen_to_be_invoked;translator.Get(L, 1, out gen_to_be_invoked);
            
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.velocity);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_position(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Swarm.SwarmController.Agent gen_to_be_invoked;translator.Get(L, 1, out gen_to_be_invoked);
			// Converts Lua argument 2 into the Vector3 to store.
			UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.position = gen_value;
            // Writes the modified local back to slot 1 so the Lua-held Agent sees the new
            // position. Setting the field on the local alone would not reach it.
            translator.Update(L, 1, gen_to_be_invoked);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_velocity(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Swarm.SwarmController.Agent gen_to_be_invoked;translator.Get(L, 1, out gen_to_be_invoked);
			UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.velocity = gen_value;
            // Same write-back as in the position setter; without it, the new velocity would stay
            // only in the local.
            translator.Update(L, 1, gen_to_be_invoked);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
    }
}
