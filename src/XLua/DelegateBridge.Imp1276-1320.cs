/*
 * Routes C# delegate calls into the single Lua function this bridge refers to through
 * luaReference. Each method takes luaEnv.luaEnvLock and calls pcall_prepare, keeping the index it
 * returns as a base. It then pushes its C# arguments in parameter order, runs PCall with fixed
 * argument and result counts, converts any results found just above the base, and sets the stack
 * top to one below the base. The methods keep no state of their own, but they all use luaEnv's raw
 * state, its translator, errorFuncRef and luaReference, so every stack step from prepare to settop
 * must run under the lock. Parameters declared object go through PushAny, ints through
 * xlua_pushinteger, floats through lua_pushnumber, bools through lua_pushboolean, and enum values
 * through the translator's typed Push and Get overloads.
 */
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        
        /// <summary>
        /// Calls the Lua function with one argument and casts its one result to Spine.SlotData. A
        /// null from GetObject stays null through the cast. A non-null object of an incompatible
        /// type makes the cast throw InvalidCastException inside the lock, and the lock statement
        /// still releases the lock as the exception leaves.
        /// </summary>
        public Spine.SlotData __Gen_Delegate_Imp1276(object p0)
        {
        	// The lock covers every touch of the shared stack. Another thread using the same
        	// luaEnv between pcall_prepare and lua_settop could push or pop values there, which
        	// would shift every index this method computes from __gen_error.
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            // Every later stack index is measured from __gen_error. Results are read at
            // __gen_error + 1 and upward, and lua_settop(__gen_error - 1) cuts the stack back to
            // just below it. PCall also receives this value.
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            // This is the only push, and it must match the argument count of 1 given to PCall
            // below. If a push is added without raising that count, the values no longer line up
            // with the function's parameters.
            __gen_translator.PushAny(_L, p0);
            
            // One argument in, one result requested. The result count fixes how many slots above
            // __gen_error the code below may read, and here only __gen_error + 1 is read.
            PCall(_L, 1, 1, __gen_error);
            
            // The result sits in the first slot above the base. For example, with __gen_error = 5
            // it is read from slot 6, and typeof(Spine.SlotData) tells GetObject which C# type is
            // wanted.
            Spine.SlotData @__gen_ret = (Spine.SlotData)__gen_translator.GetObject(_L, __gen_error + 1, typeof(Spine.SlotData));
            // Setting the top to __gen_error - 1 removes the base slot and the result together.
            // With __gen_error = 5 the top becomes 4, so nothing from this call remains at or
            // above slot 5.
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
            return @__gen_ret;
        	}
        }
        
        /// <summary>
        /// Same one-in, one-out flow as the SlotData method, but the single result is converted
        /// with typeof(int[]) and cast to int[]. How a Lua value becomes that array is decided
        /// inside GetObject, not here.
        /// </summary>
        public int[] __Gen_Delegate_Imp1277(object p0)
        {
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            __gen_translator.PushAny(_L, p0);
            
            PCall(_L, 1, 1, __gen_error);
            
            // The type passed to GetObject and the type in the cast must name the same type. If
            // only one of them is changed, a mismatch shows up as a cast failure at run time, not
            // at compile time.
            int[] @__gen_ret = (int[])__gen_translator.GetObject(_L, __gen_error + 1, typeof(int[]));
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
            return @__gen_ret;
        	}
        }
        
        /// <summary>
        /// One argument, one result cast to Spine.MeshAttachment. A null from GetObject comes back
        /// as null.
        /// </summary>
        public Spine.MeshAttachment __Gen_Delegate_Imp1278(object p0)
        {
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            __gen_translator.PushAny(_L, p0);
            
            PCall(_L, 1, 1, __gen_error);
            
            Spine.MeshAttachment @__gen_ret = (Spine.MeshAttachment)__gen_translator.GetObject(_L, __gen_error + 1, typeof(Spine.MeshAttachment));
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
            return @__gen_ret;
        	}
        }
        
        /// <summary>
        /// Maps two Lua return values onto two out floats. The first return, at __gen_error + 1,
        /// goes to p2 and the second, at __gen_error + 2, goes to p3, so swapping the order of the
        /// returns in Lua swaps the outputs.
        /// </summary>
        public void __Gen_Delegate_Imp1279(object p0, object p1, out float p2, out float p3)
        {
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            __gen_translator.PushAny(_L, p0);
            __gen_translator.PushAny(_L, p1);
            
            // Two arguments and two results. The two counts only happen to match here; the
            // arguments follow the pushes above and the results follow the reads below.
            PCall(_L, 2, 2, __gen_error);
            
            // lua_tonumber yields a double, so the cast to float can round. For example, a Lua 0.1
            // arrives in p2 as the nearest float, about 0.100000001.
            p2 = (float)LuaAPI.lua_tonumber(_L, __gen_error + 1);
            p3 = (float)LuaAPI.lua_tonumber(_L, __gen_error + 2);
            // Trace with __gen_error = 5: p2 reads slot 6, p3 reads slot 7, and settop(4) clears
            // both results and the base slot. Both out parameters are already assigned here, which
            // C# needs before a normal return.
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
        	}
        }
        
        /// <summary>
        /// Two object arguments and one numeric result, narrowed from double to float before it is
        /// returned.
        /// </summary>
        public float __Gen_Delegate_Imp1280(object p0, object p1)
        {
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            __gen_translator.PushAny(_L, p0);
            __gen_translator.PushAny(_L, p1);
            
            // Two pushes above match the 2 here. The 1 makes slot __gen_error + 1 the only result
            // slot read.
            PCall(_L, 2, 1, __gen_error);
            
            // Only the first slot above the base is read. Because lua_tonumber gives a double,
            // precision beyond float is lost in the cast.
            float @__gen_ret = (float)LuaAPI.lua_tonumber(_L, __gen_error + 1);
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
            return @__gen_ret;
        	}
        }
        
        /// <summary>
        /// Calls Lua for effect only, with six arguments and no result: the object first, then four
        /// floats that lua_pushnumber widens to double, then a bool.
        /// </summary>
        public void __Gen_Delegate_Imp1281(object p0, float p1, float p2, float p3, float p4, bool p5)
        {
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            __gen_translator.PushAny(_L, p0);
            LuaAPI.lua_pushnumber(_L, p1);
            LuaAPI.lua_pushnumber(_L, p2);
            LuaAPI.lua_pushnumber(_L, p3);
            LuaAPI.lua_pushnumber(_L, p4);
            LuaAPI.lua_pushboolean(_L, p5);
            
            // Zero results are requested, so nothing is read back and settop alone trims the
            // stack.
            PCall(_L, 6, 0, __gen_error);
            
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
        	}
        }
        
        /// <summary>
        /// Three object arguments followed by two ints. Lua receives p3 as its fourth argument and
        /// p4 as its fifth.
        /// </summary>
        public void __Gen_Delegate_Imp1282(object p0, object p1, object p2, int p3, int p4)
        {
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            __gen_translator.PushAny(_L, p0);
            __gen_translator.PushAny(_L, p1);
            __gen_translator.PushAny(_L, p2);
            // The ints are pushed with xlua_pushinteger, unlike floats elsewhere in this class,
            // which use lua_pushnumber.
            LuaAPI.xlua_pushinteger(_L, p3);
            LuaAPI.xlua_pushinteger(_L, p4);
            
            // Five pushes above match the 5 here. No results are read, so only the settop below
            // follows.
            PCall(_L, 5, 0, __gen_error);
            
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
        	}
        }
        
        /// <summary>
        /// Seven arguments in the order p0 to p6, mixing objects and ints. Object arguments go
        /// through PushAny and int arguments through xlua_pushinteger, each in its own parameter
        /// position.
        /// </summary>
        public void __Gen_Delegate_Imp1283(object p0, object p1, int p2, int p3, object p4, int p5, int p6)
        {
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            __gen_translator.PushAny(_L, p0);
            __gen_translator.PushAny(_L, p1);
            LuaAPI.xlua_pushinteger(_L, p2);
            LuaAPI.xlua_pushinteger(_L, p3);
            __gen_translator.PushAny(_L, p4);
            LuaAPI.xlua_pushinteger(_L, p5);
            LuaAPI.xlua_pushinteger(_L, p6);
            
            // The 7 must equal the seven pushes above. Adding or removing a parameter means
            // changing this count as well.
            PCall(_L, 7, 0, __gen_error);
            
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
        	}
        }
        
        /// <summary>
        /// One argument, one result cast to Spine.BoneData.
        /// </summary>
        public Spine.BoneData __Gen_Delegate_Imp1284(object p0)
        {
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            __gen_translator.PushAny(_L, p0);
            
            PCall(_L, 1, 1, __gen_error);
            
            Spine.BoneData @__gen_ret = (Spine.BoneData)__gen_translator.GetObject(_L, __gen_error + 1, typeof(Spine.BoneData));
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
            return @__gen_ret;
        	}
        }
        
        /// <summary>
        /// One argument, one result cast to Spine.Skeleton.
        /// </summary>
        public Spine.Skeleton __Gen_Delegate_Imp1285(object p0)
        {
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            __gen_translator.PushAny(_L, p0);
            
            PCall(_L, 1, 1, __gen_error);
            
            Spine.Skeleton @__gen_ret = (Spine.Skeleton)__gen_translator.GetObject(_L, __gen_error + 1, typeof(Spine.Skeleton));
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
            return @__gen_ret;
        	}
        }
        
        /// <summary>
        /// One argument, one result cast to Spine.Bone. The two-argument method further down
        /// returns the same type.
        /// </summary>
        public Spine.Bone __Gen_Delegate_Imp1286(object p0)
        {
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            __gen_translator.PushAny(_L, p0);
            
            PCall(_L, 1, 1, __gen_error);
            
            Spine.Bone @__gen_ret = (Spine.Bone)__gen_translator.GetObject(_L, __gen_error + 1, typeof(Spine.Bone));
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
            return @__gen_ret;
        	}
        }
        
        /// <summary>
        /// One argument, and the result is cast to the closed generic
        /// Spine.ExposedList&lt;Spine.Bone&gt;. The typeof and the cast name the same constructed
        /// type.
        /// </summary>
        public Spine.ExposedList<Spine.Bone> __Gen_Delegate_Imp1287(object p0)
        {
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            __gen_translator.PushAny(_L, p0);
            
            PCall(_L, 1, 1, __gen_error);
            
            Spine.ExposedList<Spine.Bone> @__gen_ret = (Spine.ExposedList<Spine.Bone>)__gen_translator.GetObject(_L, __gen_error + 1, typeof(Spine.ExposedList<Spine.Bone>));
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
            return @__gen_ret;
        	}
        }
        
        /// <summary>
        /// Calls Lua for effect with one object and seven floats. The floats are widened to double
        /// when pushed, and the call asks for no result.
        /// </summary>
        public void __Gen_Delegate_Imp1288(object p0, float p1, float p2, float p3, float p4, float p5, float p6, float p7)
        {
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            __gen_translator.PushAny(_L, p0);
            LuaAPI.lua_pushnumber(_L, p1);
            LuaAPI.lua_pushnumber(_L, p2);
            LuaAPI.lua_pushnumber(_L, p3);
            LuaAPI.lua_pushnumber(_L, p4);
            LuaAPI.lua_pushnumber(_L, p5);
            LuaAPI.lua_pushnumber(_L, p6);
            LuaAPI.lua_pushnumber(_L, p7);
            
            // Eight pushes, one object and seven numbers, match the 8 here.
            PCall(_L, 8, 0, __gen_error);
            
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
        	}
        }
        
        /// <summary>
        /// Takes an object and two floats and returns two floats through out parameters. Lua's
        /// first return goes to p3 and its second to p4.
        /// </summary>
        public void __Gen_Delegate_Imp1289(object p0, float p1, float p2, out float p3, out float p4)
        {
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            __gen_translator.PushAny(_L, p0);
            LuaAPI.lua_pushnumber(_L, p1);
            LuaAPI.lua_pushnumber(_L, p2);
            
            // Three arguments in, two results out. Results are read from __gen_error + 1 and
            // __gen_error + 2.
            PCall(_L, 3, 2, __gen_error);
            
            // Each out value is narrowed from the double that lua_tonumber returns to float.
            p3 = (float)LuaAPI.lua_tonumber(_L, __gen_error + 1);
            p4 = (float)LuaAPI.lua_tonumber(_L, __gen_error + 2);
            // Both results and the base slot are removed. With __gen_error = 5, slots 6 and 7 are
            // read first and then the top becomes 4.
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
        	}
        }
        
        public Spine.TransformMode __Gen_Delegate_Imp1290(object p0)
        {
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            __gen_translator.PushAny(_L, p0);
            
            PCall(_L, 1, 1, __gen_error);
            
            // The declaration and the Get call share one line. Because the out argument assigns
            // @__gen_ret, it is definitely assigned before the return.
            Spine.TransformMode @__gen_ret;__gen_translator.Get(_L, __gen_error + 1, out @__gen_ret);
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
            return @__gen_ret;
        	}
        }
        
        /// <summary>
        /// Passes an object and a Spine.TransformMode value. p0 goes through PushAny and the enum
        /// p1 through the typed Push overload, and no result is read.
        /// </summary>
        public void __Gen_Delegate_Imp1291(object p0, Spine.TransformMode p1)
        {
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            __gen_translator.PushAny(_L, p0);
            __gen_translator.Push(_L, p1);
            
            // Two pushes match the 2 here, and the 0 means no result slot is read.
            PCall(_L, 2, 0, __gen_error);
            
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
        	}
        }
        
        /// <summary>
        /// One argument, one result cast to Spine.EventData.
        /// </summary>
        public Spine.EventData __Gen_Delegate_Imp1292(object p0)
        {
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            __gen_translator.PushAny(_L, p0);
            
            PCall(_L, 1, 1, __gen_error);
            
            Spine.EventData @__gen_ret = (Spine.EventData)__gen_translator.GetObject(_L, __gen_error + 1, typeof(Spine.EventData));
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
            return @__gen_ret;
        	}
        }
        
        /// <summary>
        /// One argument, one result cast to Spine.IkConstraintData.
        /// </summary>
        public Spine.IkConstraintData __Gen_Delegate_Imp1293(object p0)
        {
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            __gen_translator.PushAny(_L, p0);
            
            PCall(_L, 1, 1, __gen_error);
            
            Spine.IkConstraintData @__gen_ret = (Spine.IkConstraintData)__gen_translator.GetObject(_L, __gen_error + 1, typeof(Spine.IkConstraintData));
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
            return @__gen_ret;
        	}
        }
        
        /// <summary>
        /// Six arguments: two objects, two floats, an int and a float, in that order, and no
        /// result.
        /// </summary>
        public void __Gen_Delegate_Imp1294(object p0, object p1, float p2, float p3, int p4, float p5)
        {
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            __gen_translator.PushAny(_L, p0);
            __gen_translator.PushAny(_L, p1);
            LuaAPI.lua_pushnumber(_L, p2);
            LuaAPI.lua_pushnumber(_L, p3);
            // p4 is the only int among the numeric arguments, so it alone uses xlua_pushinteger.
            // If the parameters are reordered, this push call has to move with p4.
            LuaAPI.xlua_pushinteger(_L, p4);
            LuaAPI.lua_pushnumber(_L, p5);
            
            PCall(_L, 6, 0, __gen_error);
            
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
        	}
        }
        
        /// <summary>
        /// One argument, and the result is cast to
        /// System.Collections.Generic.List&lt;Spine.BoneData&gt;, the concrete list type, not an
        /// interface.
        /// </summary>
        public System.Collections.Generic.List<Spine.BoneData> __Gen_Delegate_Imp1295(object p0)
        {
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            __gen_translator.PushAny(_L, p0);
            
            PCall(_L, 1, 1, __gen_error);
            
            System.Collections.Generic.List<Spine.BoneData> @__gen_ret = (System.Collections.Generic.List<Spine.BoneData>)__gen_translator.GetObject(_L, __gen_error + 1, typeof(System.Collections.Generic.List<Spine.BoneData>));
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
            return @__gen_ret;
        	}
        }
        
        /// <summary>
        /// One argument, and the result is cast to the interface IDictionary&lt;string, object&gt;.
        /// Any non-null object GetObject returns must implement it, or the cast throws.
        /// </summary>
        public System.Collections.Generic.IDictionary<string, object> __Gen_Delegate_Imp1296(object p0)
        {
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            __gen_translator.PushAny(_L, p0);
            
            PCall(_L, 1, 1, __gen_error);
            
            System.Collections.Generic.IDictionary<string, object> @__gen_ret = (System.Collections.Generic.IDictionary<string, object>)__gen_translator.GetObject(_L, __gen_error + 1, typeof(System.Collections.Generic.IDictionary<string, object>));
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
            return @__gen_ret;
        	}
        }
        
        /// <summary>
        /// One argument, and the result is cast to the interface IList&lt;object&gt;. A null result
        /// passes through as null.
        /// </summary>
        public System.Collections.Generic.IList<object> __Gen_Delegate_Imp1297(object p0)
        {
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            __gen_translator.PushAny(_L, p0);
            
            PCall(_L, 1, 1, __gen_error);
            
            System.Collections.Generic.IList<object> @__gen_ret = (System.Collections.Generic.IList<object>)__gen_translator.GetObject(_L, __gen_error + 1, typeof(System.Collections.Generic.IList<object>));
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
            return @__gen_ret;
        	}
        }
        
        /// <summary>
        /// One argument, one result cast to Spine.Slot.
        /// </summary>
        public Spine.Slot __Gen_Delegate_Imp1298(object p0)
        {
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            __gen_translator.PushAny(_L, p0);
            
            PCall(_L, 1, 1, __gen_error);
            
            Spine.Slot @__gen_ret = (Spine.Slot)__gen_translator.GetObject(_L, __gen_error + 1, typeof(Spine.Slot));
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
            return @__gen_ret;
        	}
        }
        
        /// <summary>
        /// One argument, one result cast to Spine.PathConstraintData.
        /// </summary>
        public Spine.PathConstraintData __Gen_Delegate_Imp1299(object p0)
        {
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            __gen_translator.PushAny(_L, p0);
            
            PCall(_L, 1, 1, __gen_error);
            
            Spine.PathConstraintData @__gen_ret = (Spine.PathConstraintData)__gen_translator.GetObject(_L, __gen_error + 1, typeof(Spine.PathConstraintData));
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
            return @__gen_ret;
        	}
        }
        
        /// <summary>
        /// Six arguments (two objects, an int, three bools) and one result cast to float[]. Lua
        /// receives the bools p3, p4 and p5 as its fourth to sixth arguments.
        /// </summary>
        public float[] __Gen_Delegate_Imp1300(object p0, object p1, int p2, bool p3, bool p4, bool p5)
        {
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            __gen_translator.PushAny(_L, p0);
            __gen_translator.PushAny(_L, p1);
            LuaAPI.xlua_pushinteger(_L, p2);
            LuaAPI.lua_pushboolean(_L, p3);
            LuaAPI.lua_pushboolean(_L, p4);
            LuaAPI.lua_pushboolean(_L, p5);
            
            // Six pushes in, one result requested, read from __gen_error + 1.
            PCall(_L, 6, 1, __gen_error);
            
            float[] @__gen_ret = (float[])__gen_translator.GetObject(_L, __gen_error + 1, typeof(float[]));
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
            return @__gen_ret;
        	}
        }
        
        /// <summary>
        /// Calls Lua for effect with five arguments, starting with a float, not an object.
        /// </summary>
        public void __Gen_Delegate_Imp1301(float p0, object p1, int p2, object p3, int p4)
        {
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            // Lua sees the number p0 as its first parameter and the object p1 as its second. Push
            // order is the only thing that sets parameter positions.
            LuaAPI.lua_pushnumber(_L, p0);
            __gen_translator.PushAny(_L, p1);
            LuaAPI.xlua_pushinteger(_L, p2);
            __gen_translator.PushAny(_L, p3);
            LuaAPI.xlua_pushinteger(_L, p4);
            
            PCall(_L, 5, 0, __gen_error);
            
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
        	}
        }
        
        /// <summary>
        /// Calls Lua for effect with twelve arguments: nine floats, one object, one int and one
        /// bool, in parameter order.
        /// </summary>
        public void __Gen_Delegate_Imp1302(float p0, float p1, float p2, float p3, float p4, float p5, float p6, float p7, float p8, object p9, int p10, bool p11)
        {
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            LuaAPI.lua_pushnumber(_L, p0);
            LuaAPI.lua_pushnumber(_L, p1);
            LuaAPI.lua_pushnumber(_L, p2);
            LuaAPI.lua_pushnumber(_L, p3);
            LuaAPI.lua_pushnumber(_L, p4);
            LuaAPI.lua_pushnumber(_L, p5);
            LuaAPI.lua_pushnumber(_L, p6);
            LuaAPI.lua_pushnumber(_L, p7);
            LuaAPI.lua_pushnumber(_L, p8);
            __gen_translator.PushAny(_L, p9);
            LuaAPI.xlua_pushinteger(_L, p10);
            LuaAPI.lua_pushboolean(_L, p11);
            
            // 12 is nine number pushes, one PushAny, one integer push and one boolean push. No
            // results are read.
            PCall(_L, 12, 0, __gen_error);
            
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
        	}
        }
        
        /// <summary>
        /// One argument, and the result is cast to Spine.ExposedList&lt;Spine.BoneData&gt;.
        /// </summary>
        public Spine.ExposedList<Spine.BoneData> __Gen_Delegate_Imp1303(object p0)
        {
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            __gen_translator.PushAny(_L, p0);
            
            PCall(_L, 1, 1, __gen_error);
            
            Spine.ExposedList<Spine.BoneData> @__gen_ret = (Spine.ExposedList<Spine.BoneData>)__gen_translator.GetObject(_L, __gen_error + 1, typeof(Spine.ExposedList<Spine.BoneData>));
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
            return @__gen_ret;
        	}
        }
        
        /// <summary>
        /// Reads an enum result of type Spine.PositionMode through the typed Get overload.
        /// </summary>
        public Spine.PositionMode __Gen_Delegate_Imp1304(object p0)
        {
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            __gen_translator.PushAny(_L, p0);
            
            PCall(_L, 1, 1, __gen_error);
            
            // The out argument assigns @__gen_ret before it is returned.
            Spine.PositionMode @__gen_ret;__gen_translator.Get(_L, __gen_error + 1, out @__gen_ret);
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
            return @__gen_ret;
        	}
        }
        
        /// <summary>
        /// Passes an object and a Spine.PositionMode. The enum goes through the typed Push
        /// overload, and no result is requested.
        /// </summary>
        public void __Gen_Delegate_Imp1305(object p0, Spine.PositionMode p1)
        {
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            __gen_translator.PushAny(_L, p0);
            __gen_translator.Push(_L, p1);
            
            PCall(_L, 2, 0, __gen_error);
            
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
        	}
        }
        
        /// <summary>
        /// Reads an enum result of type Spine.SpacingMode through the typed Get overload, with the
        /// same slot rule as the other enum getters.
        /// </summary>
        public Spine.SpacingMode __Gen_Delegate_Imp1306(object p0)
        {
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            __gen_translator.PushAny(_L, p0);
            
            PCall(_L, 1, 1, __gen_error);
            
            Spine.SpacingMode @__gen_ret;__gen_translator.Get(_L, __gen_error + 1, out @__gen_ret);
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
            return @__gen_ret;
        	}
        }
        
        /// <summary>
        /// Passes an object and a Spine.SpacingMode through PushAny and typed Push, with no result.
        /// </summary>
        public void __Gen_Delegate_Imp1307(object p0, Spine.SpacingMode p1)
        {
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            __gen_translator.PushAny(_L, p0);
            __gen_translator.Push(_L, p1);
            
            PCall(_L, 2, 0, __gen_error);
            
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
        	}
        }
        
        /// <summary>
        /// Reads an enum result of type Spine.RotateMode through the typed Get overload.
        /// </summary>
        public Spine.RotateMode __Gen_Delegate_Imp1308(object p0)
        {
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            __gen_translator.PushAny(_L, p0);
            
            PCall(_L, 1, 1, __gen_error);
            
            Spine.RotateMode @__gen_ret;__gen_translator.Get(_L, __gen_error + 1, out @__gen_ret);
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
            return @__gen_ret;
        	}
        }
        
        /// <summary>
        /// Passes an object and a Spine.RotateMode through PushAny and typed Push, with no result.
        /// </summary>
        public void __Gen_Delegate_Imp1309(object p0, Spine.RotateMode p1)
        {
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            __gen_translator.PushAny(_L, p0);
            __gen_translator.Push(_L, p1);
            
            PCall(_L, 2, 0, __gen_error);
            
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
        	}
        }
        
        /// <summary>
        /// One argument, and the result is cast to Spine.ExposedList&lt;Spine.IUpdatable&gt;, a
        /// list whose element type is an interface.
        /// </summary>
        public Spine.ExposedList<Spine.IUpdatable> __Gen_Delegate_Imp1310(object p0)
        {
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            __gen_translator.PushAny(_L, p0);
            
            PCall(_L, 1, 1, __gen_error);
            
            Spine.ExposedList<Spine.IUpdatable> @__gen_ret = (Spine.ExposedList<Spine.IUpdatable>)__gen_translator.GetObject(_L, __gen_error + 1, typeof(Spine.ExposedList<Spine.IUpdatable>));
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
            return @__gen_ret;
        	}
        }
        
        /// <summary>
        /// One argument, and the result is cast to Spine.ExposedList&lt;Spine.Slot&gt;.
        /// </summary>
        public Spine.ExposedList<Spine.Slot> __Gen_Delegate_Imp1311(object p0)
        {
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            __gen_translator.PushAny(_L, p0);
            
            PCall(_L, 1, 1, __gen_error);
            
            Spine.ExposedList<Spine.Slot> @__gen_ret = (Spine.ExposedList<Spine.Slot>)__gen_translator.GetObject(_L, __gen_error + 1, typeof(Spine.ExposedList<Spine.Slot>));
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
            return @__gen_ret;
        	}
        }
        
        /// <summary>
        /// One argument, and the result is cast to Spine.ExposedList&lt;Spine.IkConstraint&gt;.
        /// </summary>
        public Spine.ExposedList<Spine.IkConstraint> __Gen_Delegate_Imp1312(object p0)
        {
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            __gen_translator.PushAny(_L, p0);
            
            PCall(_L, 1, 1, __gen_error);
            
            Spine.ExposedList<Spine.IkConstraint> @__gen_ret = (Spine.ExposedList<Spine.IkConstraint>)__gen_translator.GetObject(_L, __gen_error + 1, typeof(Spine.ExposedList<Spine.IkConstraint>));
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
            return @__gen_ret;
        	}
        }
        
        /// <summary>
        /// One argument, and the result is cast to Spine.ExposedList&lt;Spine.PathConstraint&gt;.
        /// </summary>
        public Spine.ExposedList<Spine.PathConstraint> __Gen_Delegate_Imp1313(object p0)
        {
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            __gen_translator.PushAny(_L, p0);
            
            PCall(_L, 1, 1, __gen_error);
            
            Spine.ExposedList<Spine.PathConstraint> @__gen_ret = (Spine.ExposedList<Spine.PathConstraint>)__gen_translator.GetObject(_L, __gen_error + 1, typeof(Spine.ExposedList<Spine.PathConstraint>));
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
            return @__gen_ret;
        	}
        }
        
        /// <summary>
        /// One argument, and the result is cast to
        /// Spine.ExposedList&lt;Spine.TransformConstraint&gt;.
        /// </summary>
        public Spine.ExposedList<Spine.TransformConstraint> __Gen_Delegate_Imp1314(object p0)
        {
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            __gen_translator.PushAny(_L, p0);
            
            PCall(_L, 1, 1, __gen_error);
            
            Spine.ExposedList<Spine.TransformConstraint> @__gen_ret = (Spine.ExposedList<Spine.TransformConstraint>)__gen_translator.GetObject(_L, __gen_error + 1, typeof(Spine.ExposedList<Spine.TransformConstraint>));
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
            return @__gen_ret;
        	}
        }
        
        /// <summary>
        /// One argument, one result cast to Spine.Skin.
        /// </summary>
        public Spine.Skin __Gen_Delegate_Imp1315(object p0)
        {
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            __gen_translator.PushAny(_L, p0);
            
            PCall(_L, 1, 1, __gen_error);
            
            Spine.Skin @__gen_ret = (Spine.Skin)__gen_translator.GetObject(_L, __gen_error + 1, typeof(Spine.Skin));
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
            return @__gen_ret;
        	}
        }
        
        /// <summary>
        /// Two object arguments and one result cast to Spine.Bone. Unlike the one-argument Bone
        /// method, it passes 2 as the argument count.
        /// </summary>
        public Spine.Bone __Gen_Delegate_Imp1316(object p0, object p1)
        {
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            __gen_translator.PushAny(_L, p0);
            __gen_translator.PushAny(_L, p1);
            
            PCall(_L, 2, 1, __gen_error);
            
            Spine.Bone @__gen_ret = (Spine.Bone)__gen_translator.GetObject(_L, __gen_error + 1, typeof(Spine.Bone));
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
            return @__gen_ret;
        	}
        }
        
        /// <summary>
        /// Two object arguments and one result cast to Spine.Slot.
        /// </summary>
        public Spine.Slot __Gen_Delegate_Imp1317(object p0, object p1)
        {
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            __gen_translator.PushAny(_L, p0);
            __gen_translator.PushAny(_L, p1);
            
            PCall(_L, 2, 1, __gen_error);
            
            Spine.Slot @__gen_ret = (Spine.Slot)__gen_translator.GetObject(_L, __gen_error + 1, typeof(Spine.Slot));
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
            return @__gen_ret;
        	}
        }
        
        /// <summary>
        /// Three object arguments, all through PushAny, and one result cast to Spine.Attachment.
        /// </summary>
        public Spine.Attachment __Gen_Delegate_Imp1318(object p0, object p1, object p2)
        {
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            __gen_translator.PushAny(_L, p0);
            __gen_translator.PushAny(_L, p1);
            __gen_translator.PushAny(_L, p2);
            
            // Three pushes match the 3 here, and one result is read at __gen_error + 1.
            PCall(_L, 3, 1, __gen_error);
            
            Spine.Attachment @__gen_ret = (Spine.Attachment)__gen_translator.GetObject(_L, __gen_error + 1, typeof(Spine.Attachment));
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
            return @__gen_ret;
        	}
        }
        
        /// <summary>
        /// Takes an object, an int and an object, and returns a result cast to Spine.Attachment.
        /// The int sits between the two objects in Lua's parameter list.
        /// </summary>
        public Spine.Attachment __Gen_Delegate_Imp1319(object p0, int p1, object p2)
        {
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            __gen_translator.PushAny(_L, p0);
            // The middle argument is pushed as an integer. Its position, second, comes only from
            // being pushed between p0 and p2.
            LuaAPI.xlua_pushinteger(_L, p1);
            __gen_translator.PushAny(_L, p2);
            
            PCall(_L, 3, 1, __gen_error);
            
            Spine.Attachment @__gen_ret = (Spine.Attachment)__gen_translator.GetObject(_L, __gen_error + 1, typeof(Spine.Attachment));
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
            return @__gen_ret;
        	}
        }
        
        /// <summary>
        /// Two object arguments and one result cast to Spine.IkConstraint.
        /// </summary>
        public Spine.IkConstraint __Gen_Delegate_Imp1320(object p0, object p1)
        {
        	lock (luaEnv.luaEnvLock)
        	{
            var _L = luaEnv.rawL;
            int __gen_error = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
            ObjectTranslator __gen_translator = luaEnv.translator;
            __gen_translator.PushAny(_L, p0);
            __gen_translator.PushAny(_L, p1);
            
            // Two arguments in, one result out. The counts must match the two pushes above and the
            // single read below.
            PCall(_L, 2, 1, __gen_error);
            
            Spine.IkConstraint @__gen_ret = (Spine.IkConstraint)__gen_translator.GetObject(_L, __gen_error + 1, typeof(Spine.IkConstraint));
            // The top goes back to __gen_error - 1, removing the result and the base slot before
            // the cast value is returned.
            LuaAPI.lua_settop(_L, __gen_error - 1);
            
            return @__gen_ret;
        	}
        }
        
	}
}
