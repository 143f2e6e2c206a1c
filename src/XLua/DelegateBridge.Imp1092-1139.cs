/*
 * Forwards C# delegate calls to the Lua function this bridge holds through luaReference, running
 * each call on the shared raw Lua state luaEnv.rawL. Under luaEnv.luaEnvLock, every method runs
 * the same sequence. First, pcall_prepare pushes the error handler named by errorFuncRef, then the
 * target function, and returns the handler's stack index. Next, the arguments are pushed in
 * declaration order, PCall runs the call with a fixed result count, results are read from errFunc
 * + 1 onward, and lua_settop(errFunc - 1) returns the stack to its height before the call.
 * Trailing object[] parameters are spread as extra Lua arguments. Ref ints go in as arguments and
 * come back as extra results, which must be read before the settop removes them.
 */
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        /// <summary>
        /// Passes p0, p1 and then each element of p2 as separate trailing arguments, and casts the
        /// single Lua result to PopUIBase.
        /// </summary>
        public PopUIBase __Gen_Delegate_Imp1092(object p0, object p1, object[] p2)
        {
            
            // rawL's stack is shared by every caller on this environment. Holding luaEnvLock
            // across the whole push, call, read and settop sequence keeps another thread's pushes
            // from landing in between and shifting the indices computed from errFunc.
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                // errFunc is the handler's absolute stack index and the target function sits
                // directly above it. After the call, Lua replaces the function and its arguments
                // with the results, so the first result lands at errFunc + 1.
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                // A null p2 adds no arguments, exactly like an empty array. The elements are
                // pushed in array order, so Lua sees them as its trailing varargs.
                if (p2 != null)
                {
                    for(int __gen_i = 0; __gen_i < p2.Length; __gen_i++)
                    {
                        translator.PushAny(L, p2[__gen_i]);
                    }
                }
                
                
                // The argument count must equal what was pushed: two fixed values plus p2's
                // length. A three-element p2 gives 5 and a null p2 gives 2. Requesting exactly 1
                // result makes Lua pad with nil when the function returns nothing and drop any
                // extra values.
                PCall(L, 2 + (p2 == null ? 0 : p2.Length), 1, errFunc);
                
                
                // The result is converted while it is still on the stack. If the Lua function
                // returned nothing, this slot holds the nil padding.
                PopUIBase __gen_ret = (PopUIBase)translator.GetObject(L, errFunc + 1, typeof(PopUIBase));
                // Dropping to errFunc - 1 removes both the handler and the result. Without it,
                // each call would leave two slots behind on the shared stack.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Same shape as Imp1092, with a bool inserted as the third argument ahead of the spread p3
        /// elements.
        /// </summary>
        public PopUIBase __Gen_Delegate_Imp1093(object p0, object p1, bool p2, object[] p3)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                // The bool is pushed with lua_pushboolean, so the Lua side receives a plain
                // boolean value.
                LuaAPI.lua_pushboolean(L, p2);
                if (p3 != null)
                {
                    for(int __gen_i = 0; __gen_i < p3.Length; __gen_i++)
                    {
                        translator.PushAny(L, p3[__gen_i]);
                    }
                }
                
                
                // Three fixed arguments (p0, p1 and the bool) plus the spread elements. A p3 of
                // length 2 gives 5 arguments.
                PCall(L, 3 + (p3 == null ? 0 : p3.Length), 1, errFunc);
                
                
                PopUIBase __gen_ret = (PopUIBase)translator.GetObject(L, errFunc + 1, typeof(PopUIBase));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Void variant. It pushes p0, then p1 through the WindowDef-specific push, then p2, then
        /// p3's elements, and discards any return values.
        /// </summary>
        public void __Gen_Delegate_Imp1094(object p0, WindowDef p1, object p2, object[] p3)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                // WindowDef uses its own translator push rather than PushAny. Pushing it second
                // keeps it as the Lua function's second parameter.
                translator.PushWindowDef(L, p1);
                translator.PushAny(L, p2);
                if (p3 != null)
                {
                    for(int __gen_i = 0; __gen_i < p3.Length; __gen_i++)
                    {
                        translator.PushAny(L, p3[__gen_i]);
                    }
                }
                
                
                // With 0 results requested, Lua discards whatever the function returns, leaving
                // only the handler above the caller's stack. The settop below is still needed to
                // pop that handler.
                PCall(L, 3 + (p3 == null ? 0 : p3.Length), 0, errFunc);
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        
        
        /// <summary>
        /// Same as Imp1094 except p1 is an object pushed with PushAny, so every fixed argument here
        /// goes through the generic push.
        /// </summary>
        public void __Gen_Delegate_Imp1095(object p0, object p1, object p2, object[] p3)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                if (p3 != null)
                {
                    for(int __gen_i = 0; __gen_i < p3.Length; __gen_i++)
                    {
                        translator.PushAny(L, p3[__gen_i]);
                    }
                }
                
                
                // The count is 3 plus the spread length. With p3 null, exactly p0, p1 and p2 reach
                // Lua.
                PCall(L, 3 + (p3 == null ? 0 : p3.Length), 0, errFunc);
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        
        
        /// <summary>
        /// Three fixed object arguments and no params array, so the argument count is the constant
        /// 3.
        /// </summary>
        public PopUIBase __Gen_Delegate_Imp1096(object p0, object p1, object p2)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                
                
                PCall(L, 3, 1, errFunc);
                
                
                // The first result is asked for as PopUIBase through GetObject and then cast. Both
                // steps finish before the settop discards the slot.
                PopUIBase __gen_ret = (PopUIBase)translator.GetObject(L, errFunc + 1, typeof(PopUIBase));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Four fixed arguments, the last one a bool, followed by p4's elements spread as varargs.
        /// </summary>
        public PopUIBase __Gen_Delegate_Imp1097(object p0, object p1, object p2, bool p3, object[] p4)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                LuaAPI.lua_pushboolean(L, p3);
                if (p4 != null)
                {
                    for(int __gen_i = 0; __gen_i < p4.Length; __gen_i++)
                    {
                        translator.PushAny(L, p4[__gen_i]);
                    }
                }
                
                
                // Worked count: a p4 of {a, b} gives 4 + 2 = 6 arguments, and a null p4 gives 4.
                PCall(L, 4 + (p4 == null ? 0 : p4.Length), 1, errFunc);
                
                
                PopUIBase __gen_ret = (PopUIBase)translator.GetObject(L, errFunc + 1, typeof(PopUIBase));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Two fixed arguments, with the WindowDef going through its typed push, and no results
        /// kept.
        /// </summary>
        public void __Gen_Delegate_Imp1098(object p0, WindowDef p1)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushWindowDef(L, p1);
                
                
                PCall(L, 2, 0, errFunc);
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        
        
        /// <summary>
        /// Returns a WindowDef read through translator.Get with an out parameter, instead of the
        /// GetObject-plus-cast path used for PopUIBase results.
        /// </summary>
        public WindowDef __Gen_Delegate_Imp1099(object p0, object p1)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                
                PCall(L, 2, 1, errFunc);
                
                
                WindowDef __gen_ret;
                // Get fills __gen_ret from the slot at errFunc + 1, so the value is captured
                // before settop removes that slot.
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Takes no arguments. Only the handler and the function are on the stack when PCall runs,
        /// which is why it is told 0 arguments.
        /// </summary>
        public List<AchieveItem> __Gen_Delegate_Imp1100()
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                
                PCall(L, 0, 1, errFunc);
                
                
                // The single result is fetched as List<AchieveItem>. When Lua returned nothing,
                // this reads the nil padding.
                List<AchieveItem> __gen_ret = (List<AchieveItem>)translator.GetObject(L, errFunc + 1, typeof(List<AchieveItem>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// One int in, pushed as a Lua integer, and an AchieveItem out.
        /// </summary>
        public AchieveItem __Gen_Delegate_Imp1101(int p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                // The int goes through LuaAPI directly rather than the translator. translator is
                // still fetched here because the result needs GetObject.
                LuaAPI.xlua_pushinteger(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                
                
                AchieveItem __gen_ret = (AchieveItem)translator.GetObject(L, errFunc + 1, typeof(AchieveItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Zero-argument call whose single result is read as a LanguageType through the
        /// out-parameter Get overload.
        /// </summary>
        public LanguageType __Gen_Delegate_Imp1102()
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                
                PCall(L, 0, 1, errFunc);
                
                
                LanguageType __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Passes one LanguageType through its dedicated push and keeps no result.
        /// </summary>
        public void __Gen_Delegate_Imp1103(LanguageType p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushLanguageType(L, p0);
                
                
                PCall(L, 1, 0, errFunc);
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        
        
        /// <summary>
        /// Returns the first Lua result converted to System.Collections.IEnumerator. This method
        /// only converts that value and never advances it.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp1104(CommentsRlt p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                // CommentsRlt has its own translator push, so it is not boxed through PushAny.
                translator.PushCommentsRlt(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                
                
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Only an int and a bool are passed, both with raw LuaAPI pushes, and nothing is read
        /// back, so luaEnv.translator is never fetched.
        /// </summary>
        public void __Gen_Delegate_Imp1105(int p0, bool p1)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                LuaAPI.lua_pushboolean(L, p1);
                
                
                PCall(L, 2, 0, errFunc);
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        
        
        /// <summary>
        /// Zero-argument call returning the first result as DiaryData.
        /// </summary>
        public DiaryData __Gen_Delegate_Imp1106()
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                
                PCall(L, 0, 1, errFunc);
                
                
                DiaryData __gen_ret = (DiaryData)translator.GetObject(L, errFunc + 1, typeof(DiaryData));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Zero-argument call returning the first result as List&lt;DiaryItem&gt;.
        /// </summary>
        public List<DiaryItem> __Gen_Delegate_Imp1107()
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                
                PCall(L, 0, 1, errFunc);
                
                
                List<DiaryItem> __gen_ret = (List<DiaryItem>)translator.GetObject(L, errFunc + 1, typeof(List<DiaryItem>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// One int argument in and a FetterFriendItem out, converted from the first result.
        /// </summary>
        public FetterFriendItem __Gen_Delegate_Imp1108(int p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                LuaAPI.xlua_pushinteger(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                
                
                FetterFriendItem __gen_ret = (FetterFriendItem)translator.GetObject(L, errFunc + 1, typeof(FetterFriendItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Takes a long and returns a FetterDetailItem.
        /// </summary>
        public FetterDetailItem __Gen_Delegate_Imp1109(long p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                // The 64-bit value is pushed with lua_pushint64, while the int parameters in this
                // class use xlua_pushinteger.
                LuaAPI.lua_pushint64(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                
                
                FetterDetailItem __gen_ret = (FetterDetailItem)translator.GetObject(L, errFunc + 1, typeof(FetterDetailItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Zero-argument call returning the first result as FirstChargeItem.
        /// </summary>
        public FirstChargeItem __Gen_Delegate_Imp1110()
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                
                PCall(L, 0, 1, errFunc);
                
                
                FirstChargeItem __gen_ret = (FirstChargeItem)translator.GetObject(L, errFunc + 1, typeof(FirstChargeItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Zero-argument call returning List&lt;PlantFlowerItem&gt;. Imp1112 returns the same type
        /// but takes two bools.
        /// </summary>
        public List<PlantFlowerItem> __Gen_Delegate_Imp1111()
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                
                PCall(L, 0, 1, errFunc);
                
                
                List<PlantFlowerItem> __gen_ret = (List<PlantFlowerItem>)translator.GetObject(L, errFunc + 1, typeof(List<PlantFlowerItem>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Two bools in and a List&lt;PlantFlowerItem&gt; out.
        /// </summary>
        public List<PlantFlowerItem> __Gen_Delegate_Imp1112(bool p0, bool p1)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                // p0 is pushed before p1, so p0 becomes the Lua function's first parameter and p1
                // its second.
                LuaAPI.lua_pushboolean(L, p0);
                LuaAPI.lua_pushboolean(L, p1);
                
                
                PCall(L, 2, 1, errFunc);
                
                
                List<PlantFlowerItem> __gen_ret = (List<PlantFlowerItem>)translator.GetObject(L, errFunc + 1, typeof(List<PlantFlowerItem>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Two ints in and a bool out, with no translator needed on either side.
        /// </summary>
        public bool __Gen_Delegate_Imp1113(int p0, int p1)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                
                PCall(L, 2, 1, errFunc);
                
                
                // lua_toboolean follows Lua truthiness: only nil and false give false. A Lua
                // result of 0 or an empty string still returns true, and a function that returns
                // nothing yields false through the nil padding.
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// FriendType goes in through its typed push, and the result comes back as
        /// List&lt;LetterItem&gt;.
        /// </summary>
        public List<LetterItem> __Gen_Delegate_Imp1114(FriendType p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushFriendType(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                
                
                List<LetterItem> __gen_ret = (List<LetterItem>)translator.GetObject(L, errFunc + 1, typeof(List<LetterItem>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Same result type as Imp1114, but the argument is a LetterNPCType pushed through its own
        /// method.
        /// </summary>
        public List<LetterItem> __Gen_Delegate_Imp1115(LetterNPCType p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushLetterNPCType(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                
                
                List<LetterItem> __gen_ret = (List<LetterItem>)translator.GetObject(L, errFunc + 1, typeof(List<LetterItem>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// One int in and the first result converted to LetterWrapItem.
        /// </summary>
        public LetterWrapItem __Gen_Delegate_Imp1116(int p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                LuaAPI.xlua_pushinteger(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                
                
                LetterWrapItem __gen_ret = (LetterWrapItem)translator.GetObject(L, errFunc + 1, typeof(LetterWrapItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Pushes a FriendType and then an int, and discards any Lua return value.
        /// </summary>
        public void __Gen_Delegate_Imp1117(FriendType p0, int p1)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushFriendType(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                
                PCall(L, 2, 0, errFunc);
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        
        
        /// <summary>
        /// Pushes a LetterNPCType and then an int, and discards any Lua return value.
        /// </summary>
        public void __Gen_Delegate_Imp1118(LetterNPCType p0, int p1)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushLetterNPCType(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                
                PCall(L, 2, 0, errFunc);
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        
        
        /// <summary>
        /// Takes a CSProto.Proto_FriendType and an int and returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp1119(CSProto.Proto_FriendType p0, int p1)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                // CSProto.Proto_FriendType goes through the generic translator.Push overload, not
                // a type-named push like the one FriendType uses.
                translator.Push(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                
                PCall(L, 2, 0, errFunc);
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        
        
        /// <summary>
        /// Single-argument void call with the same generic push as Imp1119.
        /// </summary>
        public void __Gen_Delegate_Imp1120(CSProto.Proto_FriendType p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.Push(L, p0);
                
                
                PCall(L, 1, 0, errFunc);
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        
        
        /// <summary>
        /// Zero-argument call returning the first result as FriendItem.
        /// </summary>
        public FriendItem __Gen_Delegate_Imp1121()
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                
                PCall(L, 0, 1, errFunc);
                
                
                FriendItem __gen_ret = (FriendItem)translator.GetObject(L, errFunc + 1, typeof(FriendItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Zero-argument call whose result is read as FriendPos through the out-parameter Get.
        /// </summary>
        public FriendPos __Gen_Delegate_Imp1122()
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                
                PCall(L, 0, 1, errFunc);
                
                
                FriendPos __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// FriendType in and an int out.
        /// </summary>
        public int __Gen_Delegate_Imp1123(FriendType p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushFriendType(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                
                
                // The int result is read directly with xlua_tointeger, without going through the
                // translator.
                int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Pushes a FriendType and an int and reads one FriendPlotChat result.
        /// </summary>
        public FriendPlotChat __Gen_Delegate_Imp1124(FriendType p0, int p1)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushFriendType(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                
                PCall(L, 2, 1, errFunc);
                
                
                FriendPlotChat __gen_ret;
                // Get is called with FriendPlotChat as an explicit type argument, and the out
                // variable is filled from the first result.
                translator.Get<FriendPlotChat >(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// FriendType and FriendMood each use their own push, and one int comes back.
        /// </summary>
        public int __Gen_Delegate_Imp1125(FriendType p0, FriendMood p1)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushFriendType(L, p0);
                translator.PushFriendMood(L, p1);
                
                
                PCall(L, 2, 1, errFunc);
                
                
                int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Lua cannot write into C# ref variables, so p1 and p2 are passed as ordinary arguments
        /// and the Lua function must return their replacements as its two results.
        /// </summary>
        public void __Gen_Delegate_Imp1126(FriendType p0, ref int p1, ref int p2)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushFriendType(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                
                
                // Three arguments in and two results out. The first result overwrites p1 and the
                // second overwrites p2. If Lua returns only one value, the second slot is nil
                // padding.
                PCall(L, 3, 2, errFunc);
                
                // Both ref values are assigned before settop. A Lua function returning 7, 9 sets
                // p1 = 7 and p2 = 9.
                p1 = LuaAPI.xlua_tointeger(L, errFunc + 1);
                p2 = LuaAPI.xlua_tointeger(L, errFunc + 2);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        
        
        /// <summary>
        /// Pushes a GuideType through its typed push, then an int, and keeps no result.
        /// </summary>
        public void __Gen_Delegate_Imp1127(GuideType p0, int p1)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushGuideType(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                
                PCall(L, 2, 0, errFunc);
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        
        
        /// <summary>
        /// GuideType in and a bool out.
        /// </summary>
        public bool __Gen_Delegate_Imp1128(GuideType p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushGuideType(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                
                
                // Lua truthiness again: any result other than nil or false gives true.
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// GuideType in and the first result converted to List&lt;Item&gt;.
        /// </summary>
        public List<Item> __Gen_Delegate_Imp1129(GuideType p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushGuideType(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                
                
                List<Item> __gen_ret = (List<Item>)translator.GetObject(L, errFunc + 1, typeof(List<Item>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Zero-argument call returning the first result as List&lt;Item&gt;.
        /// </summary>
        public List<Item> __Gen_Delegate_Imp1130()
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                
                PCall(L, 0, 1, errFunc);
                
                
                List<Item> __gen_ret = (List<Item>)translator.GetObject(L, errFunc + 1, typeof(List<Item>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Three ints are pushed raw and no results are requested, so neither the translator nor
        /// any result read is involved.
        /// </summary>
        public void __Gen_Delegate_Imp1131(int p0, int p1, int p2)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                
                
                PCall(L, 3, 0, errFunc);
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        
        
        /// <summary>
        /// Zero-argument call returning the first result as SpriteItem.
        /// </summary>
        public SpriteItem __Gen_Delegate_Imp1132()
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                
                PCall(L, 0, 1, errFunc);
                
                
                SpriteItem __gen_ret = (SpriteItem)translator.GetObject(L, errFunc + 1, typeof(SpriteItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// p0 is input only while p1 and p2 are ref. All three are pushed, but only two results are
        /// requested, and they map to p1 and p2 in that order.
        /// </summary>
        public void __Gen_Delegate_Imp1133(int p0, ref int p1, ref int p2)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                
                
                // A Lua function receiving (1, 2, 3) and returning 20, 30 leaves p1 = 20 and p2 =
                // 30. p0's value never comes back.
                PCall(L, 3, 2, errFunc);
                
                p1 = LuaAPI.xlua_tointeger(L, errFunc + 1);
                p2 = LuaAPI.xlua_tointeger(L, errFunc + 2);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        
        
        /// <summary>
        /// Both parameters are ref, so the result count equals the argument count. Lua receives p0
        /// and p1 and is expected to return their new values in the same order.
        /// </summary>
        public void __Gen_Delegate_Imp1134(ref int p0, ref int p1)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                
                PCall(L, 2, 2, errFunc);
                
                // The results are copied back before settop, because afterwards those slots are
                // gone.
                p0 = LuaAPI.xlua_tointeger(L, errFunc + 1);
                p1 = LuaAPI.xlua_tointeger(L, errFunc + 2);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        
        
        /// <summary>
        /// Two ints in, a ref int updated, and a bool returned.
        /// </summary>
        public bool __Gen_Delegate_Imp1135(int p0, int p1, ref int p2)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                
                
                // Two results are requested. The first becomes the method's bool return and the
                // second becomes the new p2. p0 and p1 have no matching results.
                PCall(L, 3, 2, errFunc);
                
                // Reading the second slot before the first is harmless because neither read pops
                // the stack. A Lua return of true, 5 gives true with p2 = 5.
                p2 = LuaAPI.xlua_tointeger(L, errFunc + 2);
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Two ints in and the first result converted to Item.
        /// </summary>
        public Item __Gen_Delegate_Imp1136(int p0, int p1)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                LuaAPI.xlua_pushinteger(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                
                PCall(L, 2, 1, errFunc);
                
                
                Item __gen_ret = (Item)translator.GetObject(L, errFunc + 1, typeof(Item));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// SmallItemType in through its typed push and an int out.
        /// </summary>
        public int __Gen_Delegate_Imp1137(SmallItemType p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushSmallItemType(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                
                
                int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// SmallItemType in and a string out.
        /// </summary>
        public string __Gen_Delegate_Imp1138(SmallItemType p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushSmallItemType(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                
                
                // lua_tostring also accepts a numeric result and produces its string form, so a
                // Lua function returning 12 yields "12".
                string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Pushes a LanguageType through its typed push, then a raw bool, and keeps no result.
        /// </summary>
        public void __Gen_Delegate_Imp1139(LanguageType p0, bool p1)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushLanguageType(L, p0);
                LuaAPI.lua_pushboolean(L, p1);
                
                
                PCall(L, 2, 0, errFunc);
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
    }
}
