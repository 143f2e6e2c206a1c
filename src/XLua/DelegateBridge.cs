/*
 * Turns C# delegate calls into protected calls of one Lua function, with one method per
 * parameter-and-return signature. Each method takes the environment's lock, lets pcall_prepare
 * place an error handler and the target function on the raw Lua stack, pushes its arguments in
 * parameter order with a converter chosen for each C# type, and calls PCall with the argument and
 * result counts. If the signature returns a value, the method converts it from the stack slot just
 * above the error handler. It then resets the stack top to just below that handler, so the stack
 * is back at its earlier height before the lock is released.
 */
using System;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;

using UnityEngine;


namespace XLua
{
	public partial class DelegateBridge : DelegateBridgeBase
	{
	    /// <summary>
	    /// Starts as an empty array rather than null, so code that reads its Length or loops over
	    /// it before anything replaces it sees zero entries.
	    /// </summary>
	    internal static DelegateBridge[] DelegateBridgeList = new DelegateBridge[0];
	    /// <summary>
	    /// The false initializer runs first and the static constructor then overwrites it, so any
	    /// read of Gen_Flag through this class sees true.
	    /// </summary>
	    public static bool Gen_Flag = false;

		/// <summary>
		/// An explicit static constructor runs before the first access to any static member, so
		/// Gen_Flag is already true when callers check it.
		/// </summary>
		static DelegateBridge()
		{
		    Gen_Flag = true;
		}
		
	    /// <summary>
	    /// Hands the reference and environment to the base constructor. The methods below read
	    /// luaReference, luaEnv and errorFuncRef from that state.
	    /// </summary>
	    public DelegateBridge(int reference, LuaEnv luaenv) : base(reference, luaenv) {}
	    
	    System.Collections.Generic.Stack<int> _stack = new System.Collections.Generic.Stack<int>(); 
	    private int _oldTop = default(int);
			
        
        
        
        
        
        
        /// <summary>
        /// The simplest form of the call sequence: no arguments are pushed, and PCall is told zero
        /// arguments and zero results.
        /// </summary>
        public void __Gen_Delegate_Imp0()
        {
            // The lock spans everything from pcall_prepare to lua_settop. Without it, another
            // thread using the same environment could push values between these steps and shift
            // the slots that err and err + 1 point to.
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            // err is the stack index of the error handler, and the function sits at err + 1.
	            // If the stack held 5 values, the handler lands at 6 and the function at 7, so err
	            // is 6 and arguments are pushed from slot 8 up.
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                    
                    // The two counts must match the number of values pushed after pcall_prepare.
                    // Here both are zero.
                    PCall(L, 0, 0, err);
                    // Cutting the top to err - 1 drops the handler and any results. With err 6,
                    // the top returns to 5, the height before the call.
                    LuaAPI.lua_settop(L, err - 1);
            }
        }
        
        
        /// <summary>
        /// One bool argument, reaching Lua as a boolean; no result is read.
        /// </summary>
        public void __Gen_Delegate_Imp1(bool p0)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                // This is the only push between preparing and calling, so PCall gets an argument
                // count of 1.
                LuaAPI.lua_pushboolean(L, p0);
                    
                    PCall(L, 1, 0, err);
                    LuaAPI.lua_settop(L, err - 1);
            }
        }
        
        
        /// <summary>
        /// One double argument, no result.
        /// </summary>
        public void __Gen_Delegate_Imp2(double p0)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                // Pushed as a Lua number without conversion.
                LuaAPI.lua_pushnumber(L, p0);
                    
                    PCall(L, 1, 0, err);
                    LuaAPI.lua_settop(L, err - 1);
            }
        }
        
        
        /// <summary>
        /// One string argument, no result.
        /// </summary>
        public void __Gen_Delegate_Imp3(string p0)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                // The string becomes a Lua string, the single argument counted in PCall.
                LuaAPI.lua_pushstring(L, p0);
                    
                    PCall(L, 1, 0, err);
                    LuaAPI.lua_settop(L, err - 1);
            }
        }
        
        
        /// <summary>
        /// One argument typed as object, sent through the translator's PushAny rather than a
        /// type-specific pusher.
        /// </summary>
        public void __Gen_Delegate_Imp4(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                // PushAny takes the value as a plain object, so the choice of how to represent it
                // in Lua is left to the translator at run time.
                luaEnv.translator.PushAny(L, p0);
                    
                    PCall(L, 1, 0, err);
                    LuaAPI.lua_settop(L, err - 1);
            }
        }
        
        
        /// <summary>
        /// An object array is passed as one argument, not spread into several Lua arguments.
        /// </summary>
        public void __Gen_Delegate_Imp5(object[] p0)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                // The whole array is one stack value, which is why PCall is given an argument
                // count of 1 and not p0.Length.
                luaEnv.translator.Push(L, p0);
                    
                    PCall(L, 1, 0, err);
                    LuaAPI.lua_settop(L, err - 1);
            }
        }
        
        
        /// <summary>
        /// A byte array reaches Lua through lua_pushstring, as one Lua string holding those bytes.
        /// </summary>
        public void __Gen_Delegate_Imp6(byte[] p0)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                    // Choosing the string pusher over the generic translator Push means Lua
                    // receives a string value instead of a wrapped array object.
                    LuaAPI.lua_pushstring(L, p0);
                    
                    PCall(L, 1, 0, err);
                    LuaAPI.lua_settop(L, err - 1);
            }
        }
        
        
        /// <summary>
        /// Two long arguments, pushed as 64-bit integers so values beyond the int range are kept.
        /// </summary>
        public void __Gen_Delegate_Imp7(long p0,long p1)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                // p0 is pushed before p1, so Lua sees them as its first and second parameters in
                // that order.
                LuaAPI.lua_pushint64(L, p0);
                LuaAPI.lua_pushint64(L, p1);
                    
                    PCall(L, 2, 0, err);
                    LuaAPI.lua_settop(L, err - 1);
            }
        }
        
        
        /// <summary>
        /// A float and a bool, two arguments, no result.
        /// </summary>
        public void __Gen_Delegate_Imp8(float p0,bool p1)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                // lua_pushnumber takes a double, so the float is widened; widening loses no
                // precision.
                LuaAPI.lua_pushnumber(L, p0);
                LuaAPI.lua_pushboolean(L, p1);
                    
                    PCall(L, 2, 0, err);
                    LuaAPI.lua_settop(L, err - 1);
            }
        }
        
        
        /// <summary>
        /// One int argument, pushed with xLua's integer pusher instead of as a double.
        /// </summary>
        public void __Gen_Delegate_Imp9(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                    
                    PCall(L, 1, 0, err);
                    LuaAPI.lua_settop(L, err - 1);
            }
        }
        
        
        /// <summary>
        /// Two ints followed by a LotteryType, three arguments in all.
        /// </summary>
        public void __Gen_Delegate_Imp10(int p0,int p1,LotteryType p2)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                // LotteryType goes through the translator's dedicated PushLotteryType rather than
                // the general Push.
                luaEnv.translator.PushLotteryType(L, p2);
                    
                    // Three values were pushed after pcall_prepare, matching the count of 3 here.
                    PCall(L, 3, 0, err);
                    LuaAPI.lua_settop(L, err - 1);
            }
        }
        
        
        /// <summary>
        /// An int followed by an object pushed with PushAny; two arguments.
        /// </summary>
        public void __Gen_Delegate_Imp11(int p0,object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                luaEnv.translator.PushAny(L, p1);
                    
                    PCall(L, 2, 0, err);
                    LuaAPI.lua_settop(L, err - 1);
            }
        }
        
        
        /// <summary>
        /// A bool and a string, in that order; two arguments, no result.
        /// </summary>
        public void __Gen_Delegate_Imp12(bool p0,string p1)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                LuaAPI.lua_pushboolean(L, p0);
                LuaAPI.lua_pushstring(L, p1);
                    
                    PCall(L, 2, 0, err);
                    LuaAPI.lua_settop(L, err - 1);
            }
        }
        
        
        /// <summary>
        /// A Hashtable passed as a single value through the translator's general Push.
        /// </summary>
        public void __Gen_Delegate_Imp13(System.Collections.Hashtable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                luaEnv.translator.Push(L, p0);
                    
                    PCall(L, 1, 0, err);
                    LuaAPI.lua_settop(L, err - 1);
            }
        }
        
        
        /// <summary>
        /// A GameObject passed through the translator's general Push; no result.
        /// </summary>
        public void __Gen_Delegate_Imp14(UnityEngine.GameObject p0)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                luaEnv.translator.Push(L, p0);
                    
                    PCall(L, 1, 0, err);
                    LuaAPI.lua_settop(L, err - 1);
            }
        }
        
        
        /// <summary>
        /// A Transform as the single argument.
        /// </summary>
        public void __Gen_Delegate_Imp15(UnityEngine.Transform p0)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                luaEnv.translator.Push(L, p0);
                    
                    PCall(L, 1, 0, err);
                    LuaAPI.lua_settop(L, err - 1);
            }
        }
        
        
        /// <summary>
        /// A Transform followed by a bool, two arguments.
        /// </summary>
        public void __Gen_Delegate_Imp16(UnityEngine.Transform p0,bool p1)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                luaEnv.translator.Push(L, p0);
                LuaAPI.lua_pushboolean(L, p1);
                    
                    PCall(L, 2, 0, err);
                    LuaAPI.lua_settop(L, err - 1);
            }
        }
        
        
        /// <summary>
        /// A Transform and a Vector2. The vector uses the dedicated PushUnityEngineVector2 while
        /// the Transform goes through the general Push.
        /// </summary>
        public void __Gen_Delegate_Imp17(UnityEngine.Transform p0,UnityEngine.Vector2 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                luaEnv.translator.Push(L, p0);
                luaEnv.translator.PushUnityEngineVector2(L, p1);
                    
                    PCall(L, 2, 0, err);
                    LuaAPI.lua_settop(L, err - 1);
            }
        }
        
        
        /// <summary>
        /// A Transform and an int, two arguments.
        /// </summary>
        public void __Gen_Delegate_Imp18(UnityEngine.Transform p0,int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                luaEnv.translator.Push(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                    
                    PCall(L, 2, 0, err);
                    LuaAPI.lua_settop(L, err - 1);
            }
        }
        
        
        /// <summary>
        /// A Transform and two ints; the argument count of 3 matches the three pushes.
        /// </summary>
        public void __Gen_Delegate_Imp19(UnityEngine.Transform p0,int p1,int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                luaEnv.translator.Push(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                    
                    PCall(L, 3, 0, err);
                    LuaAPI.lua_settop(L, err - 1);
            }
        }
        
        
        /// <summary>
        /// A single Vector2, pushed with the dedicated vector pusher.
        /// </summary>
        public void __Gen_Delegate_Imp20(UnityEngine.Vector2 p0)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                luaEnv.translator.PushUnityEngineVector2(L, p0);
                    
                    PCall(L, 1, 0, err);
                    LuaAPI.lua_settop(L, err - 1);
            }
        }
        
        
        /// <summary>
        /// A WWW object passed through the general Push.
        /// </summary>
        public void __Gen_Delegate_Imp21(UnityEngine.WWW p0)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                luaEnv.translator.Push(L, p0);
                    
                    PCall(L, 1, 0, err);
                    LuaAPI.lua_settop(L, err - 1);
            }
        }
        
        
        /// <summary>
        /// A UnityEngine.Object as the single argument.
        /// </summary>
        public void __Gen_Delegate_Imp22(UnityEngine.Object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                luaEnv.translator.Push(L, p0);
                    
                    PCall(L, 1, 0, err);
                    LuaAPI.lua_settop(L, err - 1);
            }
        }
        
        
        /// <summary>
        /// A PopUIBase as the single argument, through the general Push.
        /// </summary>
        public void __Gen_Delegate_Imp23(PopUIBase p0)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                luaEnv.translator.Push(L, p0);
                    
                    PCall(L, 1, 0, err);
                    LuaAPI.lua_settop(L, err - 1);
            }
        }
        
        
        /// <summary>
        /// A CommentsRlt, pushed with its own PushCommentsRlt.
        /// </summary>
        public void __Gen_Delegate_Imp24(CommentsRlt p0)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                luaEnv.translator.PushCommentsRlt(L, p0);
                    
                    PCall(L, 1, 0, err);
                    LuaAPI.lua_settop(L, err - 1);
            }
        }
        
        
        /// <summary>
        /// An AdsRlt, pushed with its own PushAdsRlt.
        /// </summary>
        public void __Gen_Delegate_Imp25(AdsRlt p0)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                luaEnv.translator.PushAdsRlt(L, p0);
                    
                    PCall(L, 1, 0, err);
                    LuaAPI.lua_settop(L, err - 1);
            }
        }
        
        
        /// <summary>
        /// The argument is itself a C# delegate. It is pushed as one value for the Lua function to
        /// keep or call; it is not invoked here.
        /// </summary>
        public void __Gen_Delegate_Imp26(System.Action<UnityEngine.Transform,int> p0)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                luaEnv.translator.Push(L, p0);
                    
                    PCall(L, 1, 0, err);
                    LuaAPI.lua_settop(L, err - 1);
            }
        }
        
        
        /// <summary>
        /// A delegate taking a Transform and two ints, passed as one argument.
        /// </summary>
        public void __Gen_Delegate_Imp27(System.Action<UnityEngine.Transform,int,int> p0)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                luaEnv.translator.Push(L, p0);
                    
                    PCall(L, 1, 0, err);
                    LuaAPI.lua_settop(L, err - 1);
            }
        }
        
        
        /// <summary>
        /// A delegate taking a Transform and three ints, passed as one argument.
        /// </summary>
        public void __Gen_Delegate_Imp28(System.Action<UnityEngine.Transform,int,int,int> p0)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                luaEnv.translator.Push(L, p0);
                    
                    PCall(L, 1, 0, err);
                    LuaAPI.lua_settop(L, err - 1);
            }
        }
        
        
        /// <summary>
        /// A delegate taking one int, passed as one argument.
        /// </summary>
        public void __Gen_Delegate_Imp29(System.Action<int> p0)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                luaEnv.translator.Push(L, p0);
                    
                    PCall(L, 1, 0, err);
                    LuaAPI.lua_settop(L, err - 1);
            }
        }
        
        
        /// <summary>
        /// A delegate taking two ints, passed as one argument.
        /// </summary>
        public void __Gen_Delegate_Imp30(System.Action<int,int> p0)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                luaEnv.translator.Push(L, p0);
                    
                    PCall(L, 1, 0, err);
                    LuaAPI.lua_settop(L, err - 1);
            }
        }
        
        
        /// <summary>
        /// A delegate taking three ints, passed as one argument.
        /// </summary>
        public void __Gen_Delegate_Imp31(System.Action<int,int,int> p0)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                luaEnv.translator.Push(L, p0);
                    
                    PCall(L, 1, 0, err);
                    LuaAPI.lua_settop(L, err - 1);
            }
        }
        
        
        /// <summary>
        /// The first form that returns a value: two doubles in, one double out.
        /// </summary>
        public double __Gen_Delegate_Imp32(double p0,double p1)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                LuaAPI.lua_pushnumber(L, p0);
                LuaAPI.lua_pushnumber(L, p1);
                    
                    // A result count of 1 makes Lua adjust the results to exactly one value,
                    // padding with nil if the function returns nothing or dropping any extras.
                    PCall(L, 2, 1, err);
                    // The single result replaces the function at err + 1. With err 6, it is read
                    // from slot 7, and a non-number there reads as 0.
                    double __gen_ret = LuaAPI.lua_tonumber(L, err + 1);
                    // The result is read before this reset, because lua_settop(err - 1) removes
                    // the slot it lives in.
                    LuaAPI.lua_settop(L, err - 1);
                    return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// An int and a byte array (pushed as a Lua string) in, a bool out.
        /// </summary>
        public bool __Gen_Delegate_Imp33(int p0,byte[] p1)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                LuaAPI.lua_pushstring(L, p1);
                    
                    PCall(L, 2, 1, err);
                    // lua_toboolean follows Lua truth rules: nil and false give false and any
                    // other value gives true. A function that returns nothing therefore yields
                    // false here.
                    bool __gen_ret = LuaAPI.lua_toboolean(L, err + 1);
                    LuaAPI.lua_settop(L, err - 1);
                    return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// A Camera as the single argument; no result.
        /// </summary>
        public void __Gen_Delegate_Imp34(UnityEngine.Camera p0)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                luaEnv.translator.Push(L, p0);
                    
                    PCall(L, 1, 0, err);
                    LuaAPI.lua_settop(L, err - 1);
            }
        }
        
        
        /// <summary>
        /// Two Transforms in and an int out, for example a comparison result.
        /// </summary>
        public int __Gen_Delegate_Imp35(UnityEngine.Transform p0,UnityEngine.Transform p1)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                luaEnv.translator.Push(L, p0);
                luaEnv.translator.Push(L, p1);
                    
                    PCall(L, 2, 1, err);
                    // The result is converted with xLua's integer reader from the same err + 1
                    // slot.
                    int __gen_ret = LuaAPI.xlua_tointeger(L, err + 1);
                    LuaAPI.lua_settop(L, err - 1);
                    return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// A bool in and a bool out; one argument and one result.
        /// </summary>
        public bool __Gen_Delegate_Imp36(bool p0)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                LuaAPI.lua_pushboolean(L, p0);
                    
                    PCall(L, 1, 1, err);
                    bool __gen_ret = LuaAPI.lua_toboolean(L, err + 1);
                    LuaAPI.lua_settop(L, err - 1);
                    return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// A GameObject and two ints, three arguments, no result.
        /// </summary>
        public void __Gen_Delegate_Imp37(UnityEngine.GameObject p0,int p1,int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                luaEnv.translator.Push(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                    
                    PCall(L, 3, 0, err);
                    LuaAPI.lua_settop(L, err - 1);
            }
        }
        
        
        /// <summary>
        /// A string in and a byte array out.
        /// </summary>
        public byte[] __Gen_Delegate_Imp38(string p0)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                LuaAPI.lua_pushstring(L, p0);
                    
                    PCall(L, 1, 1, err);
                    // lua_tobytes copies the result into a managed array here, before the stack
                    // reset discards the Lua value.
                    byte[] __gen_ret = LuaAPI.lua_tobytes(L, err + 1);
                    LuaAPI.lua_settop(L, err - 1);
                    return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// A Material as the single argument.
        /// </summary>
        public void __Gen_Delegate_Imp39(UnityEngine.Material p0)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                luaEnv.translator.Push(L, p0);
                    
                    PCall(L, 1, 0, err);
                    LuaAPI.lua_settop(L, err - 1);
            }
        }
        
        
        /// <summary>
        /// Three Unity objects pushed in parameter order through the general Push; three arguments.
        /// </summary>
        public void __Gen_Delegate_Imp40(UIDrawCall p0,UnityEngine.MeshFilter p1,UnityEngine.MeshRenderer p2)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                luaEnv.translator.Push(L, p0);
                luaEnv.translator.Push(L, p1);
                luaEnv.translator.Push(L, p2);
                    
                    PCall(L, 3, 0, err);
                    LuaAPI.lua_settop(L, err - 1);
            }
        }
        
        
        /// <summary>
        /// A GameObject and a bool.
        /// </summary>
        public void __Gen_Delegate_Imp41(UnityEngine.GameObject p0,bool p1)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                luaEnv.translator.Push(L, p0);
                LuaAPI.lua_pushboolean(L, p1);
                    
                    PCall(L, 2, 0, err);
                    LuaAPI.lua_settop(L, err - 1);
            }
        }
        
        
        /// <summary>
        /// A GameObject and a float, with the float widened to a Lua number.
        /// </summary>
        public void __Gen_Delegate_Imp42(UnityEngine.GameObject p0,float p1)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                luaEnv.translator.Push(L, p0);
                LuaAPI.lua_pushnumber(L, p1);
                    
                    PCall(L, 2, 0, err);
                    LuaAPI.lua_settop(L, err - 1);
            }
        }
        
        
        /// <summary>
        /// A GameObject and a Vector2, using the dedicated vector pusher for the second argument.
        /// </summary>
        public void __Gen_Delegate_Imp43(UnityEngine.GameObject p0,UnityEngine.Vector2 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                luaEnv.translator.Push(L, p0);
                luaEnv.translator.PushUnityEngineVector2(L, p1);
                    
                    PCall(L, 2, 0, err);
                    LuaAPI.lua_settop(L, err - 1);
            }
        }
        
        
        /// <summary>
        /// Two GameObjects, pushed in parameter order.
        /// </summary>
        public void __Gen_Delegate_Imp44(UnityEngine.GameObject p0,UnityEngine.GameObject p1)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                luaEnv.translator.Push(L, p0);
                luaEnv.translator.Push(L, p1);
                    
                    PCall(L, 2, 0, err);
                    LuaAPI.lua_settop(L, err - 1);
            }
        }
        
        
        /// <summary>
        /// A GameObject and a KeyCode, both sent through the general Push.
        /// </summary>
        public void __Gen_Delegate_Imp45(UnityEngine.GameObject p0,UnityEngine.KeyCode p1)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                luaEnv.translator.Push(L, p0);
                luaEnv.translator.Push(L, p1);
                    
                    PCall(L, 2, 0, err);
                    LuaAPI.lua_settop(L, err - 1);
            }
        }
        
        
        /// <summary>
        /// Six lists are passed as six separate arguments; the count of 6 in PCall must stay in
        /// step with these pushes.
        /// </summary>
        public void __Gen_Delegate_Imp46(System.Collections.Generic.List<UnityEngine.Vector3> p0,System.Collections.Generic.List<UnityEngine.Vector2> p1,System.Collections.Generic.List<UnityEngine.Color> p2,System.Collections.Generic.List<UnityEngine.Vector3> p3,System.Collections.Generic.List<UnityEngine.Vector4> p4,System.Collections.Generic.List<UnityEngine.Vector4> p5)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                luaEnv.translator.Push(L, p0);
                luaEnv.translator.Push(L, p1);
                luaEnv.translator.Push(L, p2);
                luaEnv.translator.Push(L, p3);
                luaEnv.translator.Push(L, p4);
                luaEnv.translator.Push(L, p5);
                    
                    // Six pushes follow pcall_prepare, so the argument count is 6 and no result is
                    // kept.
                    PCall(L, 6, 0, err);
                    LuaAPI.lua_settop(L, err - 1);
            }
        }
        
        
        /// <summary>
        /// A UIWidget, an int and three lists: five arguments in total.
        /// </summary>
        public void __Gen_Delegate_Imp47(UIWidget p0,int p1,System.Collections.Generic.List<UnityEngine.Vector3> p2,System.Collections.Generic.List<UnityEngine.Vector2> p3,System.Collections.Generic.List<UnityEngine.Color> p4)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                luaEnv.translator.Push(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                luaEnv.translator.Push(L, p2);
                luaEnv.translator.Push(L, p3);
                luaEnv.translator.Push(L, p4);
                    
                    // Five values were pushed (widget, int, three lists), matching the count here.
                    PCall(L, 5, 0, err);
                    LuaAPI.lua_settop(L, err - 1);
            }
        }
        
        
        /// <summary>
        /// A Vector3 in, pushed with the dedicated PushUnityEngineVector3, and a bool out.
        /// </summary>
        public bool __Gen_Delegate_Imp48(UnityEngine.Vector3 p0)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                luaEnv.translator.PushUnityEngineVector3(L, p0);
                    
                    PCall(L, 1, 1, err);
                    // A missing or nil result reads as false, following Lua truth rules.
                    bool __gen_ret = LuaAPI.lua_toboolean(L, err + 1);
                    LuaAPI.lua_settop(L, err - 1);
                    return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// A KeyCode in through the general Push, and a bool out.
        /// </summary>
        public bool __Gen_Delegate_Imp49(UnityEngine.KeyCode p0)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                luaEnv.translator.Push(L, p0);
                    
                    PCall(L, 1, 1, err);
                    bool __gen_ret = LuaAPI.lua_toboolean(L, err + 1);
                    LuaAPI.lua_settop(L, err - 1);
                    return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// A string in and a float out.
        /// </summary>
        public float __Gen_Delegate_Imp50(string p0)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                LuaAPI.lua_pushstring(L, p0);
                    
                    PCall(L, 1, 1, err);
                    // Lua numbers are doubles, so the cast to float can round. A result of 0.1
                    // comes back as the nearest float, about 0.100000001.
                    float __gen_ret = (float)LuaAPI.lua_tonumber(L, err + 1);
                    LuaAPI.lua_settop(L, err - 1);
                    return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// No arguments and a bool out; PCall gets 0 arguments and 1 result.
        /// </summary>
        public bool __Gen_Delegate_Imp51()
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                    
                    // Even with no arguments, asking for one result puts that value at err + 1.
                    PCall(L, 0, 1, err);
                    bool __gen_ret = LuaAPI.lua_toboolean(L, err + 1);
                    LuaAPI.lua_settop(L, err - 1);
                    return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// An int in; the result is fetched as a MouseOrTouch object.
        /// </summary>
        public UICamera.MouseOrTouch __Gen_Delegate_Imp52(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                    
                    PCall(L, 1, 1, err);
                    // GetObject reads the slot as the requested type, and the cast throws if it
                    // yields an object of another type.
                    UICamera.MouseOrTouch __gen_ret = (UICamera.MouseOrTouch)luaEnv.translator.GetObject(L, err + 1, typeof(UICamera.MouseOrTouch));
                    LuaAPI.lua_settop(L, err - 1);
                    return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// An int and a bool in, with a MouseOrTouch result read the same way.
        /// </summary>
        public UICamera.MouseOrTouch __Gen_Delegate_Imp53(int p0,bool p1)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                LuaAPI.lua_pushboolean(L, p1);
                    
                    PCall(L, 2, 1, err);
                    // This works like the single-argument form, except two values were pushed
                    // before PCall.
                    UICamera.MouseOrTouch __gen_ret = (UICamera.MouseOrTouch)luaEnv.translator.GetObject(L, err + 1, typeof(UICamera.MouseOrTouch));
                    LuaAPI.lua_settop(L, err - 1);
                    return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// No arguments and an int out.
        /// </summary>
        public int __Gen_Delegate_Imp54()
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                    
                    PCall(L, 0, 1, err);
                    // The integer result sits at err + 1 because the function occupied that slot
                    // before the call.
                    int __gen_ret = LuaAPI.xlua_tointeger(L, err + 1);
                    LuaAPI.lua_settop(L, err - 1);
                    return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// An int in; the result is fetched as a UICamera.Touch through GetObject and a cast.
        /// </summary>
        public UICamera.Touch __Gen_Delegate_Imp55(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
	            System.IntPtr L = luaEnv.rawL;
	            int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                    
                    PCall(L, 1, 1, err);
                    // The cast follows C# rules, so a value of another type at err + 1 raises an
                    // exception before the stack is reset.
                    UICamera.Touch __gen_ret = (UICamera.Touch)luaEnv.translator.GetObject(L, err + 1, typeof(UICamera.Touch));
                    LuaAPI.lua_settop(L, err - 1);
                    return __gen_ret;
            }
        }
        
	}
}
