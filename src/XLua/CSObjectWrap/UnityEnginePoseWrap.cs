/*
 * Exposes the UnityEngine.Pose struct to Lua through xLua. __Register installs the instance
 * methods, the property getters and setters, the static identity getter and a constructor
 * callback, and each of these runs as a Lua C function. Each callback looks up the
 * ObjectTranslator for the Lua state, reads the Pose from stack slot 1 as a copy, calls the real
 * Pose member and pushes the result. Pose is a value type, so callbacks that could change that
 * copy write it back to slot 1 with translator.Update. A C# exception is turned into a Lua error
 * that carries the exception text.
 */
namespace XLua.CSObjectWrap
{
    using System;
	using XLua;
    
    public class UnityEnginePoseWrap 
    {
        public UnityEnginePoseWrap()
        {
        }
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof (UnityEngine.Pose);
            // Starts the instance-side tables for Pose, with the numeric arguments passed as they
            // are. The RegisterFunc calls below must come between this call and EndObjectRegister.
            Utils.BeginObjectRegister(type, L, translator, 0, 2, 5, 2, -1);
            // The stack index picks the table: methods go to -3, property getters to -2 and
            // setters to -1. So position and rotation appear as both getters and setters, while
            // forward, right and up are read-only.
            Utils.RegisterFunc(L, -3, "ToString", _m_ToString);
            Utils.RegisterFunc(L, -3, "GetTransformedBy", _m_GetTransformedBy);
            Utils.RegisterFunc(L, -2, "forward", _g_get_forward);
            Utils.RegisterFunc(L, -2, "right", _g_get_right);
            Utils.RegisterFunc(L, -2, "up", _g_get_up);
            Utils.RegisterFunc(L, -2, "position", _g_get_position);
            Utils.RegisterFunc(L, -2, "rotation", _g_get_rotation);
            Utils.RegisterFunc(L, -1, "position", _s_set_position);
            Utils.RegisterFunc(L, -1, "rotation", _s_set_rotation);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // Class-side registration: __CreateInstance handles calls on the type itself, and
            // identity is the only static member, exposed as a getter.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 1, 0);
            Utils.RegisterFunc(L, -2, "identity", _g_get_identity);
            Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// Constructor callback. Slot 1 holds the called object, so arguments start at slot 2. A
        /// stack of 3 holding a Vector3 and a Quaternion builds Pose(position, rotation); a stack
        /// of 1 pushes a default-initialised Pose; any other shape falls through to the
        /// invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if (LuaDLL.Lua.lua_gettop(L) == 3 && translator.Assignable<UnityEngine.Vector3>(L, 2) && translator.Assignable<UnityEngine.Quaternion>(L, 3))
                {
                    UnityEngine.Vector3 position;
                    translator.Get(L, 2, out position);
                    UnityEngine.Quaternion rotation;
                    translator.Get(L, 3, out rotation);
                    UnityEngine.Pose gen_ret = new UnityEngine.Pose(position, rotation);
                    // Exactly one result is returned: the newly built Pose.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    translator.Push(L, new UnityEngine.Pose());
                    return 1;
                }
            }
            
            catch(System.Exception gen_e) {
                // An exception thrown while converting the arguments or building the Pose is
                // reported to Lua as an error that contains the full exception text.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to UnityEngine.Pose constructor!");
        }
        
        /// <summary>
        /// Lua binding for ToString with no argument or one format argument. The count from
        /// lua_gettop includes the Pose itself in slot 1.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_ToString(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.Pose gen_to_be_invoked;
                translator.Get(L, 1, out gen_to_be_invoked);
            
            
                int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            
                if(gen_param_count == 1)
                {
                    
                    string gen_ret = gen_to_be_invoked.ToString(  );
                    LuaDLL.Lua.lua_pushstring(L, gen_ret);
                    // Writes the local copy back to slot 1. Pose is a struct, so the Lua-side
                    // value reflects the call only if it is updated here.
                    translator.Update(L, 1, gen_to_be_invoked);
                    
                    
                    
                    return 1;
                }
                // A nil second argument is accepted as well as a string, so pose:ToString(nil)
                // takes the format overload rather than the error path.
                if (gen_param_count == 2&& (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
                {
                    string format = LuaDLL.Lua.lua_tostring(L, 2);
                    
                    string gen_ret = gen_to_be_invoked.ToString( format );
                    LuaDLL.Lua.lua_pushstring(L, gen_ret);
                    translator.Update(L, 1, gen_to_be_invoked);
                    
                    
                    
                    return 1;
                }
                
        
                return LuaDLL.Lua.luaL_error(L, "invalid arguments to UnityEngine.Pose.ToString!");
            }
            
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Both overloads take one argument, so the Pose check runs first. A Transform argument
        /// fails that check and falls through to the Transform branch; for example,
        /// pose:GetTransformedBy(someTransform) reaches the second branch.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetTransformedBy(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.Pose gen_to_be_invoked;
                translator.Get(L, 1, out gen_to_be_invoked);
            
            
                int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            
                if(gen_param_count == 2&& translator.Assignable<UnityEngine.Pose>(L, 2))
                {
                    UnityEngine.Pose parent;translator.Get(L, 2, out parent);
                    
                    UnityEngine.Pose gen_ret = gen_to_be_invoked.GetTransformedBy( parent );
                    translator.Push(L, gen_ret);
                    translator.Update(L, 1, gen_to_be_invoked);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 2&& translator.Assignable<UnityEngine.Transform>(L, 2))
                {
                    // The Transform is fetched as an object reference through GetObject rather
                    // than copied out with Get, because Transform is a class type.
                    UnityEngine.Transform parent = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
                    
                    UnityEngine.Pose gen_ret = gen_to_be_invoked.GetTransformedBy( parent );
                    translator.Push(L, gen_ret);
                    translator.Update(L, 1, gen_to_be_invoked);
                    
                    
                    
                    return 1;
                }
                
        
                return LuaDLL.Lua.luaL_error(L, "invalid arguments to UnityEngine.Pose.GetTransformedBy!");
            }
            
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Read-only getter, with the same shape as right and up: it copies the Pose from slot 1
        /// and pushes the computed direction as a Vector3, returning one result. It never writes
        /// back, because nothing changes.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_forward(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.Pose gen_to_be_invoked;
                translator.Get(L, 1, out gen_to_be_invoked);
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.forward);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_right(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.Pose gen_to_be_invoked;
                translator.Get(L, 1, out gen_to_be_invoked);
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.right);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_up(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.Pose gen_to_be_invoked;
                translator.Get(L, 1, out gen_to_be_invoked);
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.up);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Static getter: it reads no instance from slot 1 and pushes Pose.identity.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_identity(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    translator.Push(L, UnityEngine.Pose.identity);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_position(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.Pose gen_to_be_invoked;
                translator.Get(L, 1, out gen_to_be_invoked);
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.position);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_rotation(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.Pose gen_to_be_invoked;
                translator.Get(L, 1, out gen_to_be_invoked);
                translator.PushUnityEngineQuaternion(L, gen_to_be_invoked.rotation);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        /// <summary>
        /// The setters take the Pose in slot 1 and the new value in slot 2. They push nothing,
        /// hence the return of 0.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_position(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.Pose gen_to_be_invoked;
                translator.Get(L, 1, out gen_to_be_invoked);
                UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
                // This changes only the local copy. The Update call below stores the new position
                // back into the Lua-held Pose; without it the assignment would be lost.
                gen_to_be_invoked.position = gen_value;
                translator.Update(L, 1, gen_to_be_invoked);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_rotation(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.Pose gen_to_be_invoked;
                translator.Get(L, 1, out gen_to_be_invoked);
                UnityEngine.Quaternion gen_value;translator.Get(L, 2, out gen_value);
                // As with position, the rotation change reaches Lua only through the Update that
                // follows.
                gen_to_be_invoked.rotation = gen_value;
                translator.Update(L, 1, gen_to_be_invoked);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
