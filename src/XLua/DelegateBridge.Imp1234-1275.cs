/*
 * Each method runs a Lua function held by this bridge as a typed C# call. It takes luaEnvLock,
 * sets up a protected call with pcall_prepare, pushes its parameters in declaration order, and
 * calls PCall with the argument and result counts. It then reads at most one result and trims the
 * stack back. Every method uses the same environment's rawL, translator, errorFuncRef and
 * luaReference, which is why all of them run under the lock. Parameters are pushed according to
 * their static type: int through xlua_pushinteger, float through lua_pushnumber, bool through
 * lua_pushboolean, object through translator.PushAny, and the Spine value types through
 * translator.Push.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        /// <summary>
        /// Calls the Lua function with an object, an int and four floats, and keeps no result. All
        /// methods here share this stack layout. pcall_prepare returns errParamIdx, the function
        /// sits at errParamIdx + 1, and the arguments are pushed above it. PCall must therefore be
        /// given exactly the number of values pushed, here 6. With any other count, Lua would take
        /// the wrong slot as the function.
        /// </summary>
        public void __Gen_Delegate_Imp1234(object p0, int p1, float p2, float p3, float p4, float p5)
        {
            // Lua states must not be used from two threads at once, so the state and the
            // translator are only touched while this lock is held.
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // This must run before any argument is pushed, because the arguments are counted
                // from the slot just above the function that this call places.
                int errParamIdx = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, this.luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L,p0);
				LuaDLL.Lua.xlua_pushinteger(L, p1);
				LuaDLL.Lua.lua_pushnumber(L, p2);
				LuaDLL.Lua.lua_pushnumber(L, p3);
				LuaDLL.Lua.lua_pushnumber(L, p4);
				LuaDLL.Lua.lua_pushnumber(L, p5);
                
                // A result count of 0 tells the protected call to leave no return values on the
                // stack.
                PCall(L, 6, 0, errParamIdx);
                // Setting the top to errParamIdx - 1 drops the prepared slots and anything the
                // call left, so repeated calls do not grow the stack. For example, with
                // errParamIdx 5 the stack ends at height 4.
                LuaAPI.lua_settop(L, errParamIdx - 1);
            }
        }
        
        /// <summary>
        /// Takes an object, an int and a float, and returns one float from Lua.
        /// </summary>
        public float __Gen_Delegate_Imp1235(object p0, int p1, float p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errParamIdx = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, this.luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L,p0);
				LuaDLL.Lua.xlua_pushinteger(L, p1);
				LuaDLL.Lua.lua_pushnumber(L, p2);
                
                PCall(L, 3, 1, errParamIdx);
                // After a protected call, Lua puts the first return value where the function was,
                // at errParamIdx + 1. In the Lua C API, lua_tonumber gives 0 for a value that is
                // neither a number nor a numeric string. The cast to float then narrows the Lua
                // number.
                float __gen_ret = (float)LuaAPI.lua_tonumber(L, errParamIdx + 1);
                // The result has to be read before this trim, because settop throws away the slot
                // that holds it.
                LuaAPI.lua_settop(L, errParamIdx - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one object and turns the single Lua result into float[] through the translator. A
        /// null from GetObject passes through the cast as null. An object of some other type would
        /// make the cast throw InvalidCastException.
        /// </summary>
        public float[] __Gen_Delegate_Imp1236(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errParamIdx = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, this.luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L,p0);
                
                // Asking for exactly one result means Lua fills in nil if the function returns
                // nothing and drops any extra return values. So errParamIdx + 1 always holds one
                // value to convert.
                PCall(L, 1, 1, errParamIdx);
                float[] __gen_ret = (float[])translator.GetObject(L, errParamIdx + 1, typeof(float[]));
                LuaAPI.lua_settop(L, errParamIdx - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same shape as Imp1234 but with two floats in place of four, so the argument count given
        /// to PCall falls to 4.
        /// </summary>
        public void __Gen_Delegate_Imp1237(object p0, int p1, float p2, float p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errParamIdx = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, this.luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L,p0);
				LuaDLL.Lua.xlua_pushinteger(L, p1);
				LuaDLL.Lua.lua_pushnumber(L, p2);
				LuaDLL.Lua.lua_pushnumber(L, p3);
                
                PCall(L, 4, 0, errParamIdx);
                LuaAPI.lua_settop(L, errParamIdx - 1);
            }
        }
        
        /// <summary>
        /// Eight arguments mix references, floats and two Spine enum values. p6 and p7 go through
        /// the typed translator.Push call instead of PushAny, so they are pushed by their declared
        /// enum type.
        /// </summary>
        public void __Gen_Delegate_Imp1238(object p0, object p1, float p2, float p3, object p4, float p5, Spine.MixPose p6, Spine.MixDirection p7)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errParamIdx = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, this.luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L,p0);
                translator.PushAny(L,p1);
				LuaDLL.Lua.lua_pushnumber(L, p2);
				LuaDLL.Lua.lua_pushnumber(L, p3);
                translator.PushAny(L,p4);
				LuaDLL.Lua.lua_pushnumber(L, p5);
                translator.Push(L, p6);
                translator.Push(L, p7);
                
                // The count 8 is the sum of the pushes above: three PushAny, three lua_pushnumber
                // and two Push calls.
                PCall(L, 8, 0, errParamIdx);
                LuaAPI.lua_settop(L, errParamIdx - 1);
            }
        }
        
        /// <summary>
        /// Takes an object, an int and three floats, five arguments in all, and keeps no result.
        /// </summary>
        public void __Gen_Delegate_Imp1239(object p0, int p1, float p2, float p3, float p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errParamIdx = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, this.luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L,p0);
				LuaDLL.Lua.xlua_pushinteger(L, p1);
				LuaDLL.Lua.lua_pushnumber(L, p2);
				LuaDLL.Lua.lua_pushnumber(L, p3);
				LuaDLL.Lua.lua_pushnumber(L, p4);
                
                PCall(L, 5, 0, errParamIdx);
                LuaAPI.lua_settop(L, errParamIdx - 1);
            }
        }
        
        /// <summary>
        /// Takes an object, an int and five floats. The seven pushes match the count passed to
        /// PCall.
        /// </summary>
        public void __Gen_Delegate_Imp1240(object p0, int p1, float p2, float p3, float p4, float p5, float p6)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errParamIdx = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, this.luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L,p0);
				LuaDLL.Lua.xlua_pushinteger(L, p1);
				LuaDLL.Lua.lua_pushnumber(L, p2);
				LuaDLL.Lua.lua_pushnumber(L, p3);
				LuaDLL.Lua.lua_pushnumber(L, p4);
				LuaDLL.Lua.lua_pushnumber(L, p5);
				LuaDLL.Lua.lua_pushnumber(L, p6);
                
                PCall(L, 7, 0, errParamIdx);
                LuaAPI.lua_settop(L, errParamIdx - 1);
            }
        }
        
        /// <summary>
        /// The widest signature here: an object, an int and eight floats, ten arguments in all. Lua
        /// sees them in the same order as the C# parameters.
        /// </summary>
        public void __Gen_Delegate_Imp1241(object p0, int p1, float p2, float p3, float p4, float p5, float p6, float p7, float p8, float p9)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errParamIdx = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, this.luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L,p0);
				LuaDLL.Lua.xlua_pushinteger(L, p1);
				LuaDLL.Lua.lua_pushnumber(L, p2);
				LuaDLL.Lua.lua_pushnumber(L, p3);
				LuaDLL.Lua.lua_pushnumber(L, p4);
				LuaDLL.Lua.lua_pushnumber(L, p5);
				LuaDLL.Lua.lua_pushnumber(L, p6);
				LuaDLL.Lua.lua_pushnumber(L, p7);
				LuaDLL.Lua.lua_pushnumber(L, p8);
				LuaDLL.Lua.lua_pushnumber(L, p9);
                
                // Ten is one object, one int and eight floats. Adding or removing a parameter
                // means changing this count as well.
                PCall(L, 10, 0, errParamIdx);
                LuaAPI.lua_settop(L, errParamIdx - 1);
            }
        }
        
        /// <summary>
        /// The trailing object p3 is pushed through PushAny like p0. That makes four arguments, and
        /// no result is kept.
        /// </summary>
        public void __Gen_Delegate_Imp1242(object p0, int p1, float p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errParamIdx = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, this.luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L,p0);
				LuaDLL.Lua.xlua_pushinteger(L, p1);
				LuaDLL.Lua.lua_pushnumber(L, p2);
                translator.PushAny(L,p3);
                
                PCall(L, 4, 0, errParamIdx);
                LuaAPI.lua_settop(L, errParamIdx - 1);
            }
        }
        
        /// <summary>
        /// Converts the single Lua result into a jagged float[][] through the translator, using the
        /// same read-then-trim order as the other value-returning methods.
        /// </summary>
        public float[][] __Gen_Delegate_Imp1243(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errParamIdx = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, this.luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L,p0);
                
                PCall(L, 1, 1, errParamIdx);
                // GetObject is told the exact target type, and the cast must match it. Changing
                // one without the other would break the conversion.
                float[][] __gen_ret = (float[][])translator.GetObject(L, errParamIdx + 1, typeof(float[][]));
                LuaAPI.lua_settop(L, errParamIdx - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns one Spine.VertexAttachment built from the Lua function's first result. The
        /// single object argument is pushed through PushAny.
        /// </summary>
        public Spine.VertexAttachment __Gen_Delegate_Imp1244(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errParamIdx = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, this.luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L,p0);
                
                PCall(L, 1, 1, errParamIdx);
                Spine.VertexAttachment __gen_ret = (Spine.VertexAttachment)translator.GetObject(L, errParamIdx + 1, typeof(Spine.VertexAttachment));
                LuaAPI.lua_settop(L, errParamIdx - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a Spine.Event array converted by the translator from the first Lua return value.
        /// </summary>
        public Spine.Event[] __Gen_Delegate_Imp1245(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errParamIdx = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, this.luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L,p0);
                
                PCall(L, 1, 1, errParamIdx);
                Spine.Event[] __gen_ret = (Spine.Event[])translator.GetObject(L, errParamIdx + 1, typeof(Spine.Event[]));
                LuaAPI.lua_settop(L, errParamIdx - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a jagged int[][]. The result is read at errParamIdx + 1 before the stack is cut
        /// back.
        /// </summary>
        public int[][] __Gen_Delegate_Imp1246(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errParamIdx = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, this.luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L,p0);
                
                PCall(L, 1, 1, errParamIdx);
                int[][] __gen_ret = (int[][])translator.GetObject(L, errParamIdx + 1, typeof(int[][]));
                LuaAPI.lua_settop(L, errParamIdx - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two ints surround the two floats. p1 and p4 both go through xlua_pushinteger, and the
        /// push order decides which Lua parameter each value becomes.
        /// </summary>
        public void __Gen_Delegate_Imp1247(object p0, int p1, float p2, float p3, int p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errParamIdx = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, this.luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L,p0);
				LuaDLL.Lua.xlua_pushinteger(L, p1);
				LuaDLL.Lua.lua_pushnumber(L, p2);
				LuaDLL.Lua.lua_pushnumber(L, p3);
				LuaDLL.Lua.xlua_pushinteger(L, p4);
                
                PCall(L, 5, 0, errParamIdx);
                LuaAPI.lua_settop(L, errParamIdx - 1);
            }
        }
        
        /// <summary>
        /// Returns a Spine.AnimationStateData obtained through the translator from the single Lua
        /// return value.
        /// </summary>
        public Spine.AnimationStateData __Gen_Delegate_Imp1248(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errParamIdx = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, this.luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L,p0);
                
                PCall(L, 1, 1, errParamIdx);
                Spine.AnimationStateData __gen_ret = (Spine.AnimationStateData)translator.GetObject(L, errParamIdx + 1, typeof(Spine.AnimationStateData));
                LuaAPI.lua_settop(L, errParamIdx - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a Spine.ExposedList of TrackEntry. The closed generic type is passed to
        /// GetObject, and the same type is used for the cast.
        /// </summary>
        public Spine.ExposedList<Spine.TrackEntry> __Gen_Delegate_Imp1249(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errParamIdx = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, this.luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L,p0);
                
                PCall(L, 1, 1, errParamIdx);
                Spine.ExposedList<Spine.TrackEntry> __gen_ret = (Spine.ExposedList<Spine.TrackEntry>)translator.GetObject(L, errParamIdx + 1, typeof(Spine.ExposedList<Spine.TrackEntry>));
                LuaAPI.lua_settop(L, errParamIdx - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a bool from two objects and a float.
        /// </summary>
        public bool __Gen_Delegate_Imp1250(object p0, object p1, float p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errParamIdx = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, this.luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L,p0);
                translator.PushAny(L,p1);
				LuaDLL.Lua.lua_pushnumber(L, p2);
                
                PCall(L, 3, 1, errParamIdx);
                // lua_toboolean is false only for nil and false. A Lua 0 or an empty string
                // therefore comes back as true.
                bool __gen_ret = LuaAPI.lua_toboolean(L, errParamIdx + 1);
                LuaAPI.lua_settop(L, errParamIdx - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Three objects and a Spine.MixPose go in, and one float comes back. The enum uses the
        /// typed Push, and the objects use PushAny.
        /// </summary>
        public float __Gen_Delegate_Imp1251(object p0, object p1, object p2, Spine.MixPose p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errParamIdx = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, this.luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L,p0);
                translator.PushAny(L,p1);
                translator.PushAny(L,p2);
                translator.Push(L, p3);
                
                PCall(L, 4, 1, errParamIdx);
                // The returned Lua number is narrowed to float. A non-numeric result reads as 0
                // through lua_tonumber.
                float __gen_ret = (float)LuaAPI.lua_tonumber(L, errParamIdx + 1);
                LuaAPI.lua_settop(L, errParamIdx - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Eight arguments: two objects, two floats, a MixPose, an object, an int and a bool. Each
        /// is pushed by the call that matches its static type.
        /// </summary>
        public void __Gen_Delegate_Imp1252(object p0, object p1, float p2, float p3, Spine.MixPose p4, object p5, int p6, bool p7)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errParamIdx = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, this.luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L,p0);
                translator.PushAny(L,p1);
				LuaDLL.Lua.lua_pushnumber(L, p2);
				LuaDLL.Lua.lua_pushnumber(L, p3);
                translator.Push(L, p4);
                translator.PushAny(L,p5);
				LuaDLL.Lua.xlua_pushinteger(L, p6);
				LuaDLL.Lua.lua_pushboolean(L, p7);
                
                PCall(L, 8, 0, errParamIdx);
                LuaAPI.lua_settop(L, errParamIdx - 1);
            }
        }
        
        /// <summary>
        /// Takes an object, an int, an object and a bool, and keeps no result.
        /// </summary>
        public void __Gen_Delegate_Imp1253(object p0, int p1, object p2, bool p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errParamIdx = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, this.luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L,p0);
				LuaDLL.Lua.xlua_pushinteger(L, p1);
                translator.PushAny(L,p2);
				LuaDLL.Lua.lua_pushboolean(L, p3);
                
                PCall(L, 4, 0, errParamIdx);
                LuaAPI.lua_settop(L, errParamIdx - 1);
            }
        }
        
        /// <summary>
        /// Same parameters as Imp1253 but returns a Spine.TrackEntry. It differs only in asking
        /// PCall for one result and converting it before the trim.
        /// </summary>
        public Spine.TrackEntry __Gen_Delegate_Imp1254(object p0, int p1, object p2, bool p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errParamIdx = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, this.luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L,p0);
				LuaDLL.Lua.xlua_pushinteger(L, p1);
                translator.PushAny(L,p2);
				LuaDLL.Lua.lua_pushboolean(L, p3);
                
                PCall(L, 4, 1, errParamIdx);
                Spine.TrackEntry __gen_ret = (Spine.TrackEntry)translator.GetObject(L, errParamIdx + 1, typeof(Spine.TrackEntry));
                LuaAPI.lua_settop(L, errParamIdx - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Extends the Imp1254 parameters with a trailing float, giving five arguments. It returns
        /// the first Lua result as a Spine.TrackEntry.
        /// </summary>
        public Spine.TrackEntry __Gen_Delegate_Imp1255(object p0, int p1, object p2, bool p3, float p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errParamIdx = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, this.luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L,p0);
				LuaDLL.Lua.xlua_pushinteger(L, p1);
                translator.PushAny(L,p2);
				LuaDLL.Lua.lua_pushboolean(L, p3);
				LuaDLL.Lua.lua_pushnumber(L, p4);
                
                PCall(L, 5, 1, errParamIdx);
                Spine.TrackEntry __gen_ret = (Spine.TrackEntry)translator.GetObject(L, errParamIdx + 1, typeof(Spine.TrackEntry));
                LuaAPI.lua_settop(L, errParamIdx - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes an object, an int and a float, and converts the Lua result to a Spine.TrackEntry.
        /// </summary>
        public Spine.TrackEntry __Gen_Delegate_Imp1256(object p0, int p1, float p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errParamIdx = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, this.luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L,p0);
				LuaDLL.Lua.xlua_pushinteger(L, p1);
				LuaDLL.Lua.lua_pushnumber(L, p2);
                
                PCall(L, 3, 1, errParamIdx);
                Spine.TrackEntry __gen_ret = (Spine.TrackEntry)translator.GetObject(L, errParamIdx + 1, typeof(Spine.TrackEntry));
                LuaAPI.lua_settop(L, errParamIdx - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Like Imp1256 with one more float, so PCall receives 4 arguments.
        /// </summary>
        public Spine.TrackEntry __Gen_Delegate_Imp1257(object p0, int p1, float p2, float p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errParamIdx = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, this.luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L,p0);
				LuaDLL.Lua.xlua_pushinteger(L, p1);
				LuaDLL.Lua.lua_pushnumber(L, p2);
				LuaDLL.Lua.lua_pushnumber(L, p3);
                
                PCall(L, 4, 1, errParamIdx);
                Spine.TrackEntry __gen_ret = (Spine.TrackEntry)translator.GetObject(L, errParamIdx + 1, typeof(Spine.TrackEntry));
                LuaAPI.lua_settop(L, errParamIdx - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The shortest TrackEntry signature: an object and an int, two arguments.
        /// </summary>
        public Spine.TrackEntry __Gen_Delegate_Imp1258(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errParamIdx = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, this.luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L,p0);
				LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                PCall(L, 2, 1, errParamIdx);
                Spine.TrackEntry __gen_ret = (Spine.TrackEntry)translator.GetObject(L, errParamIdx + 1, typeof(Spine.TrackEntry));
                LuaAPI.lua_settop(L, errParamIdx - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Five arguments: an object, an int, an object, a bool and a final object, all pushed left
        /// to right. One TrackEntry comes back.
        /// </summary>
        public Spine.TrackEntry __Gen_Delegate_Imp1259(object p0, int p1, object p2, bool p3, object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errParamIdx = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, this.luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L,p0);
				LuaDLL.Lua.xlua_pushinteger(L, p1);
                translator.PushAny(L,p2);
				LuaDLL.Lua.lua_pushboolean(L, p3);
                translator.PushAny(L,p4);
                
                PCall(L, 5, 1, errParamIdx);
                Spine.TrackEntry __gen_ret = (Spine.TrackEntry)translator.GetObject(L, errParamIdx + 1, typeof(Spine.TrackEntry));
                LuaAPI.lua_settop(L, errParamIdx - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Four object arguments, each pushed with PushAny. The single result is converted to a
        /// Spine.TrackEntry.
        /// </summary>
        public Spine.TrackEntry __Gen_Delegate_Imp1260(object p0, object p1, object p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errParamIdx = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, this.luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L,p0);
                translator.PushAny(L,p1);
                translator.PushAny(L,p2);
                translator.PushAny(L,p3);
                
                PCall(L, 4, 1, errParamIdx);
                Spine.TrackEntry __gen_ret = (Spine.TrackEntry)translator.GetObject(L, errParamIdx + 1, typeof(Spine.TrackEntry));
                LuaAPI.lua_settop(L, errParamIdx - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a Spine.Animation from the first Lua return value of a one-argument call.
        /// </summary>
        public Spine.Animation __Gen_Delegate_Imp1261(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errParamIdx = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, this.luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L,p0);
                
                PCall(L, 1, 1, errParamIdx);
                Spine.Animation __gen_ret = (Spine.Animation)translator.GetObject(L, errParamIdx + 1, typeof(Spine.Animation));
                LuaAPI.lua_settop(L, errParamIdx - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in, one Spine.TrackEntry out. The stack handling is identical to the other
        /// single-argument conversions.
        /// </summary>
        public Spine.TrackEntry __Gen_Delegate_Imp1262(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errParamIdx = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, this.luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L,p0);
                
                PCall(L, 1, 1, errParamIdx);
                Spine.TrackEntry __gen_ret = (Spine.TrackEntry)translator.GetObject(L, errParamIdx + 1, typeof(Spine.TrackEntry));
                LuaAPI.lua_settop(L, errParamIdx - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a Spine.SkeletonData converted by the translator.
        /// </summary>
        public Spine.SkeletonData __Gen_Delegate_Imp1263(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errParamIdx = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, this.luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L,p0);
                
                PCall(L, 1, 1, errParamIdx);
                Spine.SkeletonData __gen_ret = (Spine.SkeletonData)translator.GetObject(L, errParamIdx + 1, typeof(Spine.SkeletonData));
                LuaAPI.lua_settop(L, errParamIdx - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Three objects in, one float out. The float comes from lua_tonumber, so a non-numeric Lua
        /// result gives 0.
        /// </summary>
        public float __Gen_Delegate_Imp1264(object p0, object p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errParamIdx = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, this.luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L,p0);
                translator.PushAny(L,p1);
                translator.PushAny(L,p2);
                
                PCall(L, 3, 1, errParamIdx);
                float __gen_ret = (float)LuaAPI.lua_tonumber(L, errParamIdx + 1);
                LuaAPI.lua_settop(L, errParamIdx - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The only parameter is a Spine.AnimationStateData.AnimationPair, pushed with the typed
        /// Push instead of PushAny. The result comes back as a string.
        /// </summary>
        public string __Gen_Delegate_Imp1265(Spine.AnimationStateData.AnimationPair p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errParamIdx = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, this.luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.Push(L, p0);
                
                PCall(L, 1, 1, errParamIdx);
                // lua_tostring reads the returned Lua value as a string, and this must happen
                // before settop removes the value from the stack.
                string __gen_ret = LuaAPI.lua_tostring(L, errParamIdx + 1);
                LuaAPI.lua_settop(L, errParamIdx - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The AnimationPair goes through the typed Push, followed by two objects through PushAny.
        /// Three arguments are passed and no result is kept.
        /// </summary>
        public void __Gen_Delegate_Imp1266(Spine.AnimationStateData.AnimationPair p0, object p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errParamIdx = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, this.luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.Push(L, p0);
                translator.PushAny(L,p1);
                translator.PushAny(L,p2);
                
                PCall(L, 3, 0, errParamIdx);
                LuaAPI.lua_settop(L, errParamIdx - 1);
            }
        }
        
        /// <summary>
        /// Returns the Lua result as a generic IEnumerator of Spine.AtlasRegion. The full closed
        /// interface type is handed to GetObject, and the same type is used for the cast.
        /// </summary>
        public System.Collections.Generic.IEnumerator<Spine.AtlasRegion> __Gen_Delegate_Imp1267(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errParamIdx = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, this.luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L,p0);
                
                PCall(L, 1, 1, errParamIdx);
                System.Collections.Generic.IEnumerator<Spine.AtlasRegion> __gen_ret = (System.Collections.Generic.IEnumerator<Spine.AtlasRegion>)translator.GetObject(L, errParamIdx + 1, typeof(System.Collections.Generic.IEnumerator<Spine.AtlasRegion>));
                LuaAPI.lua_settop(L, errParamIdx - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two objects in, one Spine.AtlasRegion out.
        /// </summary>
        public Spine.AtlasRegion __Gen_Delegate_Imp1268(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errParamIdx = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, this.luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L,p0);
                translator.PushAny(L,p1);
                
                PCall(L, 2, 1, errParamIdx);
                Spine.AtlasRegion __gen_ret = (Spine.AtlasRegion)translator.GetObject(L, errParamIdx + 1, typeof(Spine.AtlasRegion));
                LuaAPI.lua_settop(L, errParamIdx - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Four object arguments, with the result converted to a Spine.RegionAttachment.
        /// </summary>
        public Spine.RegionAttachment __Gen_Delegate_Imp1269(object p0, object p1, object p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errParamIdx = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, this.luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L,p0);
                translator.PushAny(L,p1);
                translator.PushAny(L,p2);
                translator.PushAny(L,p3);
                
                PCall(L, 4, 1, errParamIdx);
                Spine.RegionAttachment __gen_ret = (Spine.RegionAttachment)translator.GetObject(L, errParamIdx + 1, typeof(Spine.RegionAttachment));
                LuaAPI.lua_settop(L, errParamIdx - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same four-object shape as Imp1269, but the result is converted to Spine.MeshAttachment
        /// instead.
        /// </summary>
        public Spine.MeshAttachment __Gen_Delegate_Imp1270(object p0, object p1, object p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errParamIdx = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, this.luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L,p0);
                translator.PushAny(L,p1);
                translator.PushAny(L,p2);
                translator.PushAny(L,p3);
                
                PCall(L, 4, 1, errParamIdx);
                Spine.MeshAttachment __gen_ret = (Spine.MeshAttachment)translator.GetObject(L, errParamIdx + 1, typeof(Spine.MeshAttachment));
                LuaAPI.lua_settop(L, errParamIdx - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Three objects in, one Spine.BoundingBoxAttachment out.
        /// </summary>
        public Spine.BoundingBoxAttachment __Gen_Delegate_Imp1271(object p0, object p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errParamIdx = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, this.luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L,p0);
                translator.PushAny(L,p1);
                translator.PushAny(L,p2);
                
                PCall(L, 3, 1, errParamIdx);
                Spine.BoundingBoxAttachment __gen_ret = (Spine.BoundingBoxAttachment)translator.GetObject(L, errParamIdx + 1, typeof(Spine.BoundingBoxAttachment));
                LuaAPI.lua_settop(L, errParamIdx - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Three objects in, and the result is converted to Spine.PathAttachment.
        /// </summary>
        public Spine.PathAttachment __Gen_Delegate_Imp1272(object p0, object p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errParamIdx = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, this.luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L,p0);
                translator.PushAny(L,p1);
                translator.PushAny(L,p2);
                
                PCall(L, 3, 1, errParamIdx);
                Spine.PathAttachment __gen_ret = (Spine.PathAttachment)translator.GetObject(L, errParamIdx + 1, typeof(Spine.PathAttachment));
                LuaAPI.lua_settop(L, errParamIdx - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Three objects in, and the result is converted to Spine.PointAttachment.
        /// </summary>
        public Spine.PointAttachment __Gen_Delegate_Imp1273(object p0, object p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errParamIdx = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, this.luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L,p0);
                translator.PushAny(L,p1);
                translator.PushAny(L,p2);
                
                PCall(L, 3, 1, errParamIdx);
                Spine.PointAttachment __gen_ret = (Spine.PointAttachment)translator.GetObject(L, errParamIdx + 1, typeof(Spine.PointAttachment));
                LuaAPI.lua_settop(L, errParamIdx - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Three objects in, and the result is converted to Spine.ClippingAttachment.
        /// </summary>
        public Spine.ClippingAttachment __Gen_Delegate_Imp1274(object p0, object p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errParamIdx = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, this.luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L,p0);
                translator.PushAny(L,p1);
                translator.PushAny(L,p2);
                
                PCall(L, 3, 1, errParamIdx);
                Spine.ClippingAttachment __gen_ret = (Spine.ClippingAttachment)translator.GetObject(L, errParamIdx + 1, typeof(Spine.ClippingAttachment));
                LuaAPI.lua_settop(L, errParamIdx - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The Spine.Atlas array is spread into separate Lua arguments after p0, so Lua sees one
        /// argument per element instead of a single array value.
        /// </summary>
        public void __Gen_Delegate_Imp1275(object p0, Spine.Atlas[] p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errParamIdx = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, this.luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L,p0);
                // A null array adds no arguments, and an empty array adds none either. Only p0 is
                // passed in both cases.
                if (p1 != null)
                {for (int __gen_i = 0; __gen_i < p1.Length; __gen_i++)
                    {
                        // Each element is pushed with the typed Push in index order, so element 0
                        // becomes the second Lua argument.
                        translator.Push(L, p1[__gen_i]);
                    }
                }
                
                // The count is one for p0 plus the array length, and it must match the pushes
                // above. Three atlases give 4 arguments, and a null array gives 1.
                PCall(L, 1 + (p1 == null ? 0 : p1.Length), 0, errParamIdx);
                LuaAPI.lua_settop(L, errParamIdx - 1);
            }
        }
        
    }
}
