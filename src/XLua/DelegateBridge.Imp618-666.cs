/*
 * Wraps calls from C# into a bound Lua function, with one method per delegate signature; each
 * method turns its C# arguments into Lua values and the Lua results back into the C# return type.
 * Every method takes the same steps in the same order. It takes the environment lock, lets
 * pcall_prepare set up the stack, and pushes the arguments left to right. It then runs PCall with
 * the argument and result counts, reads any results starting at errFunc + 1, and resets the stack
 * top to errFunc - 1. The lock and the reset keep the one Lua state shared by all these methods
 * consistent from call to call. Ints, doubles, booleans, strings and byte arrays use direct LuaDLL
 * calls, while objects, enums and structs go through the environment's translator.
 */
using System;
using UnityEngine;
using XLua;
using System.Collections.Generic;
using System.Runtime;
using RealStatePtr = System.IntPtr;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the bound Lua function with no arguments and converts its one result to
        /// TinyJSON.JsonNode through the translator.
        /// </summary>
        public  TinyJSON.JsonNode __Gen_Delegate_Imp618()
        {
            // The lock serializes every use of the shared Lua state. The pushes, the call, the
            // result read and the stack reset of one call therefore cannot interleave with those
            // of another thread working on the same luaEnv.
            lock (luaEnv.luaEnvLock)
            {
                // rawL is the Lua state that every push, call and read in this method works on,
                // the same state used by all the other methods here.
                RealStatePtr _L = luaEnv.rawL;
                // pcall_prepare returns the stack index errFunc and leaves the Lua function at
                // errFunc + 1. For example, with 3 values already on the stack, errFunc is 4, the
                // function is at 5, and any arguments would start at 6.
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                // The translator converts values that have no direct Lua primitive, here the
                // returned JsonNode.
                var _gen_translator = luaEnv.translator;
                
                
                // The call takes zero arguments and asks for one result. The call replaces the
                // function and its arguments with its results, so the returned value ends up in
                // the function's old slot, errFunc + 1 (index 5 in the example above).
                PCall(_L, 0, 1, errFunc);
                
                
                
                
                
                // The result has to be read and converted before the stack is reset, because
                // lua_settop below discards it.
                TinyJSON.JsonNode __gen_ret = (TinyJSON.JsonNode)_gen_translator.GetObject(_L, errFunc + 1, typeof(TinyJSON.JsonNode));
                // Setting the top to errFunc - 1 removes everything pcall_prepare and the call
                // left behind and returns the stack to its height before the call (3 in the
                // example). Without this step, every call would leave slots behind and the stack
                // would keep growing.
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a ulong to the Lua function and converts the result to a JsonNode.
        /// </summary>
        public  TinyJSON.JsonNode __Gen_Delegate_Imp619(ulong p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                // errFunc depends on how many values were on the stack when the call began, so
                // every index below is relative to it and not a fixed number.
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                var _gen_translator = luaEnv.translator;
                // A ulong has its own 64-bit unsigned push, because its range goes up to
                // 18446744073709551615, above long.MaxValue.
                LuaDLL.Lua.lua_pushuint64(_L, p0);
                
                
                // One argument, one result. The result still lands at errFunc + 1 whatever the
                // argument count, since the arguments are consumed by the call.
                PCall(_L, 1, 1, errFunc);
                
                
                
                
                
                // The value at errFunc + 1 is converted by GetObject for the JsonNode type and
                // then cast to it.
                TinyJSON.JsonNode __gen_ret = (TinyJSON.JsonNode)_gen_translator.GetObject(_L, errFunc + 1, typeof(TinyJSON.JsonNode));
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an int and returns a double. Both are Lua primitives, so this method needs no
        /// translator.
        /// </summary>
        public  double __Gen_Delegate_Imp620(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                // An int maps directly onto a Lua integer.
                LuaDLL.Lua.xlua_pushinteger(_L, p0);
                
                
                PCall(_L, 1, 1, errFunc);
                
                
                
                
                
                // lua_tonumber reads the result as a double. As in the Lua C API, a value that is
                // neither a number nor a numeric string reads as 0, so a nil result returns 0.0
                // instead of failing.
                double __gen_ret = LuaDLL.Lua.lua_tonumber(_L, errFunc + 1);
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a TinyJSON.Parser and an untyped object and returns the result as a bool.
        /// </summary>
        public  bool __Gen_Delegate_Imp621(TinyJSON.Parser p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                var _gen_translator = luaEnv.translator;
                // Push is called with the parameter's declared type. PushAny receives a plain
                // object, so the translator picks the Lua representation from the runtime value.
                _gen_translator.Push(_L, p0);
                _gen_translator.PushAny(_L, p1);
                
                PCall(_L, 2, 1, errFunc);
                
                
                
                
                
                // lua_toboolean follows Lua truth rules: only nil and false give false. A Lua 0 or
                // an empty string therefore returns true here.
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(_L, errFunc + 1);
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a parser and a byte and returns a bool.
        /// </summary>
        public  bool __Gen_Delegate_Imp622(TinyJSON.Parser p0, byte p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                var _gen_translator = luaEnv.translator;
                _gen_translator.Push(_L, p0);
                // The byte widens implicitly to int for xlua_pushinteger, so 200 arrives in Lua as
                // the integer 200.
                LuaDLL.Lua.xlua_pushinteger(_L, p1);
                
                PCall(_L, 2, 1, errFunc);
                
                
                
                
                
                // The Lua result is again read with Lua truth rules, so any value other than nil
                // or false counts as true.
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(_L, errFunc + 1);
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes only the parser and returns a bool; the argument count given to PCall is 1 to
        /// match.
        /// </summary>
        public  bool __Gen_Delegate_Imp623(TinyJSON.Parser p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                var _gen_translator = luaEnv.translator;
                // The parser is the only argument, so it becomes the first parameter of the Lua
                // function.
                _gen_translator.Push(_L, p0);
                
                PCall(_L, 1, 1, errFunc);
                
                
                
                
                
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(_L, errFunc + 1);
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes the parser and returns the Lua result as a string.
        /// </summary>
        public  string __Gen_Delegate_Imp624(TinyJSON.Parser p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                var _gen_translator = luaEnv.translator;
                _gen_translator.Push(_L, p0);
                
                PCall(_L, 1, 1, errFunc);
                
                
                
                
                
                // lua_tostring reads the result at errFunc + 1 as a C# string, before the reset
                // drops it from the stack.
                string __gen_ret = LuaDLL.Lua.lua_tostring(_L, errFunc + 1);
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a parser and an object and converts the result to a JsonNode.
        /// </summary>
        public  TinyJSON.JsonNode __Gen_Delegate_Imp625(TinyJSON.Parser p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                var _gen_translator = luaEnv.translator;
                // Arguments are pushed in declaration order, and this order is the order of the
                // Lua function's parameters.
                _gen_translator.Push(_L, p0);
                _gen_translator.PushAny(_L, p1);
                
                PCall(_L, 2, 1, errFunc);
                
                
                
                
                
                TinyJSON.JsonNode __gen_ret = (TinyJSON.JsonNode)_gen_translator.GetObject(_L, errFunc + 1, typeof(TinyJSON.JsonNode));
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same as the method above with one more untyped argument, so PCall is told about 3
        /// arguments.
        /// </summary>
        public  TinyJSON.JsonNode __Gen_Delegate_Imp626(TinyJSON.Parser p0, object p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                var _gen_translator = luaEnv.translator;
                _gen_translator.Push(_L, p0);
                _gen_translator.PushAny(_L, p1);
                _gen_translator.PushAny(_L, p2);
                
                // The argument count passed to PCall has to equal the number of pushes above. If
                // it were smaller, the first arguments would be taken for part of the function
                // slot.
                PCall(_L, 3, 1, errFunc);
                
                
                
                
                
                TinyJSON.JsonNode __gen_ret = (TinyJSON.JsonNode)_gen_translator.GetObject(_L, errFunc + 1, typeof(TinyJSON.JsonNode));
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// A void signature: the parser and three objects are passed and nothing is read back.
        /// </summary>
        public  void __Gen_Delegate_Imp627(TinyJSON.Parser p0, object p1, object p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                var _gen_translator = luaEnv.translator;
                _gen_translator.Push(_L, p0);
                _gen_translator.PushAny(_L, p1);
                _gen_translator.PushAny(_L, p2);
                _gen_translator.PushAny(_L, p3);
                
                // Zero results are requested, so no value is read after the call.
                PCall(_L, 4, 0, errFunc);
                
                
                
                
                
                // Even with no results, what pcall_prepare left below the function is still on the
                // stack. This call removes it and restores the original top.
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Passes a parser and an object and returns the Lua result as a string.
        /// </summary>
        public  string __Gen_Delegate_Imp628(TinyJSON.Parser p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                var _gen_translator = luaEnv.translator;
                _gen_translator.Push(_L, p0);
                _gen_translator.PushAny(_L, p1);
                
                PCall(_L, 2, 1, errFunc);
                
                
                
                
                
                // The string is read from errFunc + 1, the single result slot.
                string __gen_ret = LuaDLL.Lua.lua_tostring(_L, errFunc + 1);
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes two objects and returns the result as a byte array.
        /// </summary>
        public  byte[] __Gen_Delegate_Imp629(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                var _gen_translator = luaEnv.translator;
                _gen_translator.PushAny(_L, p0);
                _gen_translator.PushAny(_L, p1);
                
                PCall(_L, 2, 1, errFunc);
                
                
                
                
                
                // lua_tobytes reads the Lua string result as raw bytes instead of decoding it as
                // text.
                byte[] __gen_ret = LuaDLL.Lua.lua_tobytes(_L, errFunc + 1);
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one NoticeMessageType value and discards any result.
        /// </summary>
        public  void __Gen_Delegate_Imp630(NoticeMessageType p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                var _gen_translator = luaEnv.translator;
                // PushNoticeMessageType is the translator's push for this one type, used in place
                // of the general Push or PushAny.
                _gen_translator.PushNoticeMessageType(_L, p0);
                
                PCall(_L, 1, 0, errFunc);
                
                
                
                
                
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Passes two ints and an object to a Lua function whose results are ignored.
        /// </summary>
        public  void __Gen_Delegate_Imp631(int p0, int p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                var _gen_translator = luaEnv.translator;
                // Both ints go straight onto the stack, and only the object needs the translator.
                LuaDLL.Lua.xlua_pushinteger(_L, p0);
                LuaDLL.Lua.xlua_pushinteger(_L, p1);
                _gen_translator.PushAny(_L, p2);
                
                PCall(_L, 3, 0, errFunc);
                
                
                
                
                
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Passes an int and an object and returns an int.
        /// </summary>
        public  int __Gen_Delegate_Imp632(int p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                
                var _gen_translator = luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(_L, p0);
                _gen_translator.PushAny(_L, p1);
				
				
				
				
                PCall(_L, 2, 1, errFunc);
                
                
                
                
                
				// xlua_tointeger reads the single result as an int.
				int __gen_ret = LuaDLL.Lua.xlua_tointeger(_L, errFunc + 1);
				LuaDLL.Lua.lua_settop(_L, errFunc - 1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an int, a uint and an object, with no result.
        /// </summary>
        public  void __Gen_Delegate_Imp633(int p0, uint p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                var _gen_translator = luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(_L, p0);
                // A uint has no implicit conversion to int and can exceed int.MaxValue (for
                // example 3000000000), so it goes through its own push, xlua_pushuint.
                LuaDLL.Lua.xlua_pushuint(_L, p1);
                _gen_translator.PushAny(_L, p2);
                
                PCall(_L, 3, 0, errFunc);
                
                
                
                
                
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Passes an int, a ushort and an object, with no result.
        /// </summary>
        public  void __Gen_Delegate_Imp634(int p0, ushort p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                var _gen_translator = luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(_L, p0);
                // The ushort widens implicitly to int, so it shares xlua_pushinteger with p0;
                // 65535 arrives as 65535.
                LuaDLL.Lua.xlua_pushinteger(_L, p1);
                _gen_translator.PushAny(_L, p2);
                
                PCall(_L, 3, 0, errFunc);
                
                
                
                
                
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// The pushes alternate between the translator for objects and direct integer pushes, still
        /// in declaration order, so Lua receives object, int, object, int.
        /// </summary>
        public  void __Gen_Delegate_Imp635(object p0, int p1, object p2, int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                var _gen_translator = luaEnv.translator;
                _gen_translator.PushAny(_L, p0);
                LuaDLL.Lua.xlua_pushinteger(_L, p1);
                _gen_translator.PushAny(_L, p2);
                LuaDLL.Lua.xlua_pushinteger(_L, p3);
                
                // Four pushes, so four arguments are passed to PCall.
                PCall(_L, 4, 0, errFunc);
                
                
                
                
                
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Same as the method above with a trailing int, for five arguments.
        /// </summary>
        public  void __Gen_Delegate_Imp636(object p0, int p1, object p2, int p3, int p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                var _gen_translator = luaEnv.translator;
                _gen_translator.PushAny(_L, p0);
                LuaDLL.Lua.xlua_pushinteger(_L, p1);
                _gen_translator.PushAny(_L, p2);
                LuaDLL.Lua.xlua_pushinteger(_L, p3);
                LuaDLL.Lua.xlua_pushinteger(_L, p4);
                
                PCall(_L, 5, 0, errFunc);
                
                
                
                
                
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Passes an int and an object and returns a ushort.
        /// </summary>
        public  ushort __Gen_Delegate_Imp637(int p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                
                var _gen_translator = luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(_L, p0);
                _gen_translator.PushAny(_L, p1);
				
				
				
				
                PCall(_L, 2, 1, errFunc);
                
                
                
                
                
				// The int read is cast to ushort. In C#'s default unchecked context, values
				// outside 0 to 65535 wrap around: 70000 becomes 4464 and -1 becomes 65535.
				ushort __gen_ret = (ushort)LuaDLL.Lua.xlua_tointeger(_L, errFunc + 1);
				LuaDLL.Lua.lua_settop(_L, errFunc - 1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an int and an object and returns a uint.
        /// </summary>
        public  uint __Gen_Delegate_Imp638(int p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                
                var _gen_translator = luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(_L, p0);
                _gen_translator.PushAny(_L, p1);
				
				
				
				
                PCall(_L, 2, 1, errFunc);
                
                
                
                
                
				// xlua_touint reads an unsigned result that matches the uint return type, so no
				// cast is needed.
				uint __gen_ret = LuaDLL.Lua.xlua_touint(_L, errFunc + 1);
				LuaDLL.Lua.lua_settop(_L, errFunc - 1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an int and an object and returns a long.
        /// </summary>
        public  long __Gen_Delegate_Imp639(int p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                
                var _gen_translator = luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(_L, p0);
                _gen_translator.PushAny(_L, p1);
				
				
				
				
                PCall(_L, 2, 1, errFunc);
                
                
                
                
                
				// lua_toint64 reads a 64-bit result, so values beyond the int range keep their
				// full width in the long return.
				long __gen_ret = LuaDLL.Lua.lua_toint64(_L, errFunc + 1);
				LuaDLL.Lua.lua_settop(_L, errFunc - 1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object, a uint, an object and an int, with no result.
        /// </summary>
        public  void __Gen_Delegate_Imp640(object p0, uint p1, object p2, int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                var _gen_translator = luaEnv.translator;
                _gen_translator.PushAny(_L, p0);
                // The uint again uses xlua_pushuint, for the same range reason as in the method
                // taking int, uint and object.
                LuaDLL.Lua.xlua_pushuint(_L, p1);
                _gen_translator.PushAny(_L, p2);
                LuaDLL.Lua.xlua_pushinteger(_L, p3);
                
                PCall(_L, 4, 0, errFunc);
                
                
                
                
                
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Same as the method above with one more trailing int, for five arguments.
        /// </summary>
        public  void __Gen_Delegate_Imp641(object p0, uint p1, object p2, int p3, int p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                var _gen_translator = luaEnv.translator;
                _gen_translator.PushAny(_L, p0);
                LuaDLL.Lua.xlua_pushuint(_L, p1);
                _gen_translator.PushAny(_L, p2);
                LuaDLL.Lua.xlua_pushinteger(_L, p3);
                LuaDLL.Lua.xlua_pushinteger(_L, p4);
                
                PCall(_L, 5, 0, errFunc);
                
                
                
                
                
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Passes two objects, an int and another object, with no result.
        /// </summary>
        public  void __Gen_Delegate_Imp642(object p0, object p1, int p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                var _gen_translator = luaEnv.translator;
                _gen_translator.PushAny(_L, p0);
                _gen_translator.PushAny(_L, p1);
                LuaDLL.Lua.xlua_pushinteger(_L, p2);
                _gen_translator.PushAny(_L, p3);
                
                PCall(_L, 4, 0, errFunc);
                
                
                
                
                
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Passes an object and a NetWorkState, with no result.
        /// </summary>
        public  void __Gen_Delegate_Imp643(object p0, PP.Network.Core.NetWorkState p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                var _gen_translator = luaEnv.translator;
                _gen_translator.PushAny(_L, p0);
                // NetWorkState goes through the typed Push overload instead of PushAny, so the
                // overload is picked from the declared type.
                _gen_translator.Push(_L, p1);
                
                PCall(_L, 2, 0, errFunc);
                
                
                
                
                
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Passes an object and converts the result to a NetPackage.
        /// </summary>
        public  PP.Network.Core.NetPackage __Gen_Delegate_Imp644(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                var _gen_translator = luaEnv.translator;
                _gen_translator.PushAny(_L, p0);
                
                PCall(_L, 1, 1, errFunc);
                
                
                
                
                
                // GetObject converts the value at errFunc + 1 for the requested type, and the cast
                // gives it the declared return type.
                PP.Network.Core.NetPackage __gen_ret = (PP.Network.Core.NetPackage)_gen_translator.GetObject(_L, errFunc + 1, typeof(PP.Network.Core.NetPackage));
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and a ushort, with no result.
        /// </summary>
        public  void __Gen_Delegate_Imp645(object p0, ushort p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                var _gen_translator = luaEnv.translator;
                _gen_translator.PushAny(_L, p0);
                LuaDLL.Lua.xlua_pushinteger(_L, p1);
                
                PCall(_L, 2, 0, errFunc);
                
                
                
                
                
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Passes an object and converts the result to a NetPackageHead, the same way the
        /// NetPackage method does.
        /// </summary>
        public  PP.Network.Core.NetPackageHead __Gen_Delegate_Imp646(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                var _gen_translator = luaEnv.translator;
                _gen_translator.PushAny(_L, p0);
                
                PCall(_L, 1, 1, errFunc);
                
                
                
                
                
                PP.Network.Core.NetPackageHead __gen_ret = (PP.Network.Core.NetPackageHead)_gen_translator.GetObject(_L, errFunc + 1, typeof(PP.Network.Core.NetPackageHead));
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object, a ushort and an object, with no result.
        /// </summary>
        public  void __Gen_Delegate_Imp647(object p0, ushort p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                var _gen_translator = luaEnv.translator;
                _gen_translator.PushAny(_L, p0);
                LuaDLL.Lua.xlua_pushinteger(_L, p1);
                _gen_translator.PushAny(_L, p2);
                
                PCall(_L, 3, 0, errFunc);
                
                
                
                
                
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Passes two objects, an int and two more objects, for five arguments and no result.
        /// </summary>
        public  void __Gen_Delegate_Imp648(object p0, object p1, int p2, object p3, object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                var _gen_translator = luaEnv.translator;
                _gen_translator.PushAny(_L, p0);
                _gen_translator.PushAny(_L, p1);
                LuaDLL.Lua.xlua_pushinteger(_L, p2);
                _gen_translator.PushAny(_L, p3);
                _gen_translator.PushAny(_L, p4);
                
                PCall(_L, 5, 0, errFunc);
                
                
                
                
                
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Passes an object and returns a NetWorkState.
        /// </summary>
        public  PP.Network.Core.NetWorkState __Gen_Delegate_Imp649(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                var _gen_translator = luaEnv.translator;
                _gen_translator.PushAny(_L, p0);
                
                PCall(_L, 1, 1, errFunc);
                
                
                
                
                
                PP.Network.Core.NetWorkState __gen_ret;
                // The out overload of Get fills a NetWorkState variable directly, instead of using
                // GetObject and a cast.
                _gen_translator.Get(_L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Mirrors C# ref parameters. Their current values go to Lua as arguments, and the Lua
        /// function returns their new values after its own bool result.
        /// </summary>
        public  bool __Gen_Delegate_Imp650(ref string p0, ref int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                
                // The ref values are pushed by value, so Lua can change p0 and p1 only through the
                // values it returns.
                LuaDLL.Lua.lua_pushstring(_L, p0);
                LuaDLL.Lua.xlua_pushinteger(_L, p1);
				
                // Three results are requested: the bool at errFunc + 1, the new p0 at errFunc + 2
                // and the new p1 at errFunc + 3. For example, a Lua function returning true, "ok",
                // 5 sets p0 to "ok" and p1 to 5, and the method returns true.
                PCall(_L, 2, 3, errFunc);
                
                // The ref values are written back before lua_settop, which would drop all three
                // results.
                p0 = LuaDLL.Lua.lua_tostring(_L, errFunc + 2);
				p1 = LuaDLL.Lua.xlua_tointeger(_L, errFunc + 3);
				
				
				
                // The return value is read last, from the first result slot; the order of the
                // reads does not matter while the results are still on the stack.
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(_L, errFunc + 1);
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and returns a SocketStatus.
        /// </summary>
        public  PP.Framework.Net.SocketStatus __Gen_Delegate_Imp651(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                var _gen_translator = luaEnv.translator;
                _gen_translator.PushAny(_L, p0);
                
                PCall(_L, 1, 1, errFunc);
                
                
                
                
                
                PP.Framework.Net.SocketStatus __gen_ret;
                // SocketStatus is read with the out overload of Get, like NetWorkState above.
                _gen_translator.Get(_L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and converts the result to a PPPackage through GetObject and a cast.
        /// </summary>
        public  PPPackage __Gen_Delegate_Imp652(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                var _gen_translator = luaEnv.translator;
                _gen_translator.PushAny(_L, p0);
                
                PCall(_L, 1, 1, errFunc);
                
                
                
                
                
                PPPackage __gen_ret = (PPPackage)_gen_translator.GetObject(_L, errFunc + 1, typeof(PPPackage));
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object, a SocketStatus and an object, with no result.
        /// </summary>
        public  void __Gen_Delegate_Imp653(object p0, PP.Framework.Net.SocketStatus p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                var _gen_translator = luaEnv.translator;
                _gen_translator.PushAny(_L, p0);
                // The SocketStatus goes through the typed Push, between two PushAny calls, so Lua
                // receives the arguments in declaration order.
                _gen_translator.Push(_L, p1);
                _gen_translator.PushAny(_L, p2);
                
                PCall(_L, 3, 0, errFunc);
                
                
                
                
                
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Passes an object, an int and a bool, with no result.
        /// </summary>
        public  void __Gen_Delegate_Imp654(object p0, int p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                var _gen_translator = luaEnv.translator;
                _gen_translator.PushAny(_L, p0);
                LuaDLL.Lua.xlua_pushinteger(_L, p1);
                // lua_pushboolean maps the C# bool directly onto a Lua boolean.
                LuaDLL.Lua.lua_pushboolean(_L, p2);
                
                PCall(_L, 3, 0, errFunc);
                
                
                
                
                
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Passes an object and returns a DateTime.
        /// </summary>
        public  System.DateTime __Gen_Delegate_Imp655(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                var _gen_translator = luaEnv.translator;
                _gen_translator.PushAny(_L, p0);
                
                PCall(_L, 1, 1, errFunc);
                
                
                
                
                
                System.DateTime __gen_ret;
                // DateTime has no Lua primitive counterpart, so the translator's out overload of
                // Get produces it from the result slot.
                _gen_translator.Get(_L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and a DateTime, with no result.
        /// </summary>
        public  void __Gen_Delegate_Imp656(object p0, System.DateTime p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                var _gen_translator = luaEnv.translator;
                _gen_translator.PushAny(_L, p0);
                // The DateTime is pushed with its declared type through Push.
                _gen_translator.Push(_L, p1);
                
                PCall(_L, 2, 0, errFunc);
                
                
                
                
                
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Passes an object and returns a nullable DateTime.
        /// </summary>
        public  System.Nullable<System.DateTime> __Gen_Delegate_Imp657(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                var _gen_translator = luaEnv.translator;
                _gen_translator.PushAny(_L, p0);
                
                PCall(_L, 1, 1, errFunc);
                
                
                
                
                
                System.Nullable<System.DateTime> __gen_ret;
                // The out overload of Get fills the Nullable<DateTime> from the result slot.
                _gen_translator.Get(_L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and a nullable DateTime, with no result.
        /// </summary>
        public  void __Gen_Delegate_Imp658(object p0, System.Nullable<System.DateTime> p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                var _gen_translator = luaEnv.translator;
                _gen_translator.PushAny(_L, p0);
                // The Nullable<DateTime> is passed to PushAny as object. Boxing an empty nullable
                // gives a null reference, so a missing date reaches the translator as null, while
                // a date that is present arrives boxed as a plain DateTime.
                _gen_translator.PushAny(_L, p1);
                
                PCall(_L, 2, 0, errFunc);
                
                
                
                
                
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Passes an object and returns a nullable TimeSpan, read back with the out overload of
        /// Get.
        /// </summary>
        public  System.Nullable<System.TimeSpan> __Gen_Delegate_Imp659(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                var _gen_translator = luaEnv.translator;
                _gen_translator.PushAny(_L, p0);
                
                PCall(_L, 1, 1, errFunc);
                
                
                
                
                
                System.Nullable<System.TimeSpan> __gen_ret;
                _gen_translator.Get(_L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and a nullable TimeSpan, with no result.
        /// </summary>
        public  void __Gen_Delegate_Imp660(object p0, System.Nullable<System.TimeSpan> p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                var _gen_translator = luaEnv.translator;
                _gen_translator.PushAny(_L, p0);
                // As with the nullable DateTime above, boxing turns an empty TimeSpan? into null
                // before PushAny sees it.
                _gen_translator.PushAny(_L, p1);
                
                PCall(_L, 2, 0, errFunc);
                
                
                
                
                
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Calls with no arguments and converts the result to a List of PkgCmd.
        /// </summary>
        public  System.Collections.Generic.List<PP.Network.ProtoHelper.PkgCmd> __Gen_Delegate_Imp661()
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                var _gen_translator = luaEnv.translator;
                
                
                PCall(_L, 0, 1, errFunc);
                
                
                
                
                
                // The requested type is the full generic List type, and the cast gives the result
                // that declared type.
                System.Collections.Generic.List<PP.Network.ProtoHelper.PkgCmd> __gen_ret = (System.Collections.Generic.List<PP.Network.ProtoHelper.PkgCmd>)_gen_translator.GetObject(_L, errFunc + 1, typeof(System.Collections.Generic.List<PP.Network.ProtoHelper.PkgCmd>));
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an int and returns a System.Type.
        /// </summary>
        public  System.Type __Gen_Delegate_Imp662(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                var _gen_translator = luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(_L, p0);
                
                PCall(_L, 1, 1, errFunc);
                
                
                
                
                
                // System.Type is a reference type, so a null from GetObject casts to a null Type
                // without error.
                System.Type __gen_ret = (System.Type)_gen_translator.GetObject(_L, errFunc + 1, typeof(System.Type));
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes two objects and returns an untyped object.
        /// </summary>
        public  object __Gen_Delegate_Imp663(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                var _gen_translator = luaEnv.translator;
                _gen_translator.PushAny(_L, p0);
                _gen_translator.PushAny(_L, p1);
                
                PCall(_L, 2, 1, errFunc);
                
                
                
                
                
                // Requesting typeof(object) leaves the choice of C# representation to the
                // translator and needs no cast.
                object __gen_ret = _gen_translator.GetObject(_L, errFunc + 1, typeof(object));
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes five objects, with no result.
        /// </summary>
        public  void __Gen_Delegate_Imp664(object p0, object p1, object p2, object p3, object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                var _gen_translator = luaEnv.translator;
                _gen_translator.PushAny(_L, p0);
                _gen_translator.PushAny(_L, p1);
                _gen_translator.PushAny(_L, p2);
                _gen_translator.PushAny(_L, p3);
                _gen_translator.PushAny(_L, p4);
                
                PCall(_L, 5, 0, errFunc);
                
                
                
                
                
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Passes four objects and converts the result to an IEnumerator.
        /// </summary>
        public  System.Collections.IEnumerator __Gen_Delegate_Imp665(object p0, object p1, object p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                var _gen_translator = luaEnv.translator;
                _gen_translator.PushAny(_L, p0);
                _gen_translator.PushAny(_L, p1);
                _gen_translator.PushAny(_L, p2);
                _gen_translator.PushAny(_L, p3);
                
                PCall(_L, 4, 1, errFunc);
                
                
                
                
                
                // The result is converted to an IEnumerator, so C# code can iterate what the Lua
                // function returned.
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)_gen_translator.GetObject(_L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes six objects, the most arguments of any method here, with no result.
        /// </summary>
        public  void __Gen_Delegate_Imp666(object p0, object p1, object p2, object p3, object p4, object p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
                var _gen_translator = luaEnv.translator;
                _gen_translator.PushAny(_L, p0);
                _gen_translator.PushAny(_L, p1);
                _gen_translator.PushAny(_L, p2);
                _gen_translator.PushAny(_L, p3);
                _gen_translator.PushAny(_L, p4);
                _gen_translator.PushAny(_L, p5);
                
                // Six pushes, so six arguments are passed to PCall; the stack reset after it works
                // the same as in every other method.
                PCall(_L, 6, 0, errFunc);
                
                
                
                
                
                LuaDLL.Lua.lua_settop(_L, errFunc - 1);
                
            }
        }
        
        
    }
    
}
