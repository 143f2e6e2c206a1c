/*
 * Lets C# code call a Lua function through typed methods, one for each combination of parameter
 * and return types, and every method follows the same steps. Each method takes the Lua
 * environment's lock and calls pcall_prepare with errorFuncRef and luaReference to get the errFunc
 * stack index. It then pushes its arguments in parameter order, using the push call that matches
 * each C# type, and calls PCall with the argument and result counts. Methods that return a value
 * read it from errFunc + 1 before settop cuts the stack back to errFunc - 1, which drops the
 * handler slot, any result and everything above them. All of them share the inherited luaEnv: its
 * lock, its raw state pointer and its translator, and each one pushes its first argument, an
 * object, through PushAny.
 */
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using XLua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Pushes p0 and then each element of p1 as a separate Lua argument, so the Lua function
        /// gets a flat argument list rather than one table. It returns the Lua truthiness of the
        /// first result.
        /// </summary>
        public bool __Gen_Delegate_Imp810(object p0, object[] p1)
        {
            // A Lua state cannot be used from two threads at once. Holding luaEnvLock across the
            // whole push, call and pop sequence stops another thread from mixing its own pushes
            // into this stack, and the lock statement releases the lock even if the call throws.
            lock (luaEnv.luaEnvLock)
            {
                // Every stack operation below works on this raw state pointer, so it has to be the
                // same state that pcall_prepare set up.
                System.IntPtr L = luaEnv.rawL;
                // errFunc is the base index for everything that follows. The single result is read
                // at errFunc + 1, and cleanup truncates the stack to errFunc - 1.
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                // A null p1 adds no arguments instead of failing, and an empty array has the same
                // effect. The count passed to PCall below handles both cases.
                if (p1 != null)
                {
                    // Elements are pushed in array order, so p1[0] becomes the second Lua
                    // argument, p1[1] the third, and so on.
                    for (int __gen_i = 0; __gen_i < p1.Length; __gen_i++)
                    {
                        translator.PushAny(L, p1[__gen_i]);
                    }
                }
                
                // The argument count must equal the number of pushes. For p1 = {a, b, c} it is 1 +
                // 3 = 4, and for a null p1 it is 1 + 0 = 1. One result is requested, so if the
                // function returns nothing that slot holds nil.
                PCall(L, 1 + (p1 == null ? 0 : p1.Length), 1, errFunc);
                
                
                // lua_toboolean follows Lua truthiness: only nil and false give false. A function
                // that returns nothing therefore yields false, while a returned 0 or an empty
                // string yields true.
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                // The result has to be read before this line runs, because truncating to errFunc -
                // 1 also removes the slot it sits in.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes four arguments and returns nothing. The bool values go through lua_pushboolean, so
        /// Lua gets plain true/false values rather than values pushed through the translator.
        /// </summary>
        public void __Gen_Delegate_Imp811(object p0, bool p1, object p2, bool p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // pcall_prepare runs before any argument is pushed, so the arguments end up above
                // the prepared slots that PCall works from.
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                translator.PushAny(L, p2);
                LuaDLL.Lua.lua_pushboolean(L, p3);
                
                // The 4 must match the four pushes above, and 0 results means nothing is read
                // back. Adding or removing a push means changing this count to match.
                PCall(L, 4, 0, errFunc);
                
                
                // Even with no result, cleanup still removes the handler slot so the stack does
                // not grow with each call.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same shape as the previous method except that the last argument is an int. It goes
        /// through xlua_pushinteger, the integer path, instead of lua_pushboolean.
        /// </summary>
        public void __Gen_Delegate_Imp812(object p0, bool p1, object p2, int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                translator.PushAny(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                
                PCall(L, 4, 0, errFunc);
                
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Both p2 and p3 go through PushAny, the general path used for every parameter declared as
        /// object in this class.
        /// </summary>
        public void __Gen_Delegate_Imp813(object p0, bool p1, object p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                
                // Four pushes: two objects around a bool, then a fourth object.
                PCall(L, 4, 0, errFunc);
                
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes five arguments mixing object, bool and int pushes, and the 5 passed to PCall
        /// counts them.
        /// </summary>
        public void __Gen_Delegate_Imp814(object p0, bool p1, object p2, int p3, bool p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                translator.PushAny(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                LuaDLL.Lua.lua_pushboolean(L, p4);
                
                // The count covers p0 through p4, and no result is requested.
                PCall(L, 5, 0, errFunc);
                
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The FriendType value uses the translator's dedicated PushFriendType call rather than
        /// PushAny.
        /// </summary>
        public void __Gen_Delegate_Imp815(object p0, FriendType p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushFriendType(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                // Three pushes: p0, the FriendType value and the int.
                PCall(L, 3, 0, errFunc);
                
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes two objects followed by two ints. Stack order follows C# parameter order, and that
        /// is the order in which the Lua function receives them.
        /// </summary>
        public void __Gen_Delegate_Imp816(object p0, object p1, int p2, int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                
                PCall(L, 4, 0, errFunc);
                
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Asks Lua for one result and converts it to IEnumerator, so the Lua function has to
        /// return something the translator can map to that interface.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp817(object p0, int p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                // Three arguments go in and one result comes back. Asking for exactly one keeps
                // the result at the fixed slot errFunc + 1.
                PCall(L, 3, 1, errFunc);
                
                
                
                // GetObject is asked for an IEnumerator from the result slot. The cast lets a null
                // through, and a non-null object of another type would raise InvalidCastException.
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                // This cleanup comes after the conversion, so the value has already been taken
                // from the stack when its slot is removed.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a FriendType read through translator.Get with an out parameter, rather than
        /// through GetObject and a cast.
        /// </summary>
        public FriendType __Gen_Delegate_Imp818(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                
                
                // The value is copied into __gen_ret before the next line truncates the stack,
                // because that truncation removes the slot it was read from.
                FriendType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// PushFadeType handles the third argument, and the other three are objects pushed through
        /// PushAny.
        /// </summary>
        public void __Gen_Delegate_Imp819(object p0, object p1, FadeType p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushFadeType(L, p2);
                translator.PushAny(L, p3);
                
                // Four pushes, no result.
                PCall(L, 4, 0, errFunc);
                
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The float is sent with lua_pushnumber, the number path, while int parameters elsewhere
        /// in this class use xlua_pushinteger.
        /// </summary>
        public void __Gen_Delegate_Imp820(object p0, bool p1, object p2, float p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                translator.PushAny(L, p2);
                LuaDLL.Lua.lua_pushnumber(L, p3);
                
                PCall(L, 4, 0, errFunc);
                
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Floats and an int sit side by side here: p1 and p3 go through lua_pushnumber and p2
        /// through xlua_pushinteger. Changing a parameter's C# type means changing its push call as
        /// well.
        /// </summary>
        public void __Gen_Delegate_Imp821(object p0, float p1, int p2, float p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                 LuaDLL.Lua.lua_pushnumber(L, p1);
                 LuaDLL.Lua.xlua_pushinteger(L, p2);
                LuaDLL.Lua.lua_pushnumber(L, p3);
                
                PCall(L, 4, 0, errFunc);
                
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes two arguments, the second pushed with PushLuggageDeskTabType, and the 2 passed to
        /// PCall covers both.
        /// </summary>
        public void __Gen_Delegate_Imp822(object p0, LuggageDeskTabType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushLuggageDeskTabType(L, p1);
                
                PCall(L, 2, 0, errFunc);
                
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The Lua function's single result is converted to System.Action by GetDelegate, and that
        /// delegate is what this method returns.
        /// </summary>
        public System.Action __Gen_Delegate_Imp823(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                
                // Converted before the truncation below, because GetDelegate reads the value from
                // the result slot at errFunc + 1.
                System.Action __gen_ret = translator.GetDelegate<System.Action>(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same as the previous method except that the returned delegate takes an int, so
        /// GetDelegate is called with System.Action&lt;int&gt;.
        /// </summary>
        public System.Action<int> __Gen_Delegate_Imp824(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                
                System.Action<int> __gen_ret = translator.GetDelegate<System.Action<int>>(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns System.Action&lt;string&gt;. Only the type argument to GetDelegate differs from
        /// the two methods above.
        /// </summary>
        public System.Action<string> __Gen_Delegate_Imp825(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                
                System.Action<string> __gen_ret = translator.GetDelegate<System.Action<string>>(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes six arguments. The LotteryType value goes through the translator's general Push
        /// overload, while the other named parameter types in this class each have a push method
        /// named after them.
        /// </summary>
        public void __Gen_Delegate_Imp826(object p0, bool p1, object p2, LotteryType p3, int p4, int p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                translator.PushAny(L, p2);
                translator.Push(L, p3);
                LuaDLL.Lua.xlua_pushinteger(L, p4);
                LuaDLL.Lua.xlua_pushinteger(L, p5);
                
                // Six pushes, six arguments: p0 through p5.
                PCall(L, 6, 0, errFunc);
                
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes five arguments ending in two ints, both pushed with xlua_pushinteger in parameter
        /// order.
        /// </summary>
        public void __Gen_Delegate_Imp827(object p0, bool p1, object p2, int p3, int p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                translator.PushAny(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                LuaDLL.Lua.xlua_pushinteger(L, p4);
                
                PCall(L, 5, 0, errFunc);
                
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// PlantStatus has its own push call. The method takes four arguments and returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp828(object p0, bool p1, object p2, PlantStatus p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                translator.PushAny(L, p2);
                translator.PushPlantStatus(L, p3);
                
                PCall(L, 4, 0, errFunc);
                
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Three arguments: an object, a PostcardType through PushPostcardType, and a bool.
        /// </summary>
        public void __Gen_Delegate_Imp829(object p0, PostcardType p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushPostcardType(L, p1);
                LuaDLL.Lua.lua_pushboolean(L, p2);
                
                PCall(L, 3, 0, errFunc);
                
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Two arguments, with the ShopKind value pushed through PushShopKind.
        /// </summary>
        public void __Gen_Delegate_Imp830(object p0, ShopKind p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushShopKind(L, p1);
                
                PCall(L, 2, 0, errFunc);
                
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Pushes the SoundType value and then the bool, three arguments in all.
        /// </summary>
        public void __Gen_Delegate_Imp831(object p0, SoundType p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushSoundType(L, p1);
                LuaDLL.Lua.lua_pushboolean(L, p2);
                
                PCall(L, 3, 0, errFunc);
                
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The UnityEngine.Vector2 is pushed with PushUnityEngineVector2 instead of PushAny. The
        /// single result is read back as an IEnumerator, as in the other methods that return
        /// IEnumerator.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp832(object p0, UnityEngine.Vector2 p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushUnityEngineVector2(L, p1);
                translator.PushAny(L, p2);
                
                // Three arguments, one result.
                PCall(L, 3, 1, errFunc);
                
                
                
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes seven arguments, the most among the fixed-argument methods here. The 7 passed to
        /// PCall must equal the pushes of p0 through p6.
        /// </summary>
        public void __Gen_Delegate_Imp833(object p0, bool p1, object p2, int p3, int p4, int p5, SpriteSceneStatus p6)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                translator.PushAny(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                LuaDLL.Lua.xlua_pushinteger(L, p4);
                LuaDLL.Lua.xlua_pushinteger(L, p5);
                // SpriteSceneStatus is pushed last, after the three ints, matching its position as
                // the seventh parameter.
                translator.PushSpriteSceneStatus(L, p6);
                
                PCall(L, 7, 0, errFunc);
                
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes three objects, an int and a SpriteSceneStatus, five pushes in all.
        /// </summary>
        public void __Gen_Delegate_Imp834(object p0, object p1, object p2, int p3, SpriteSceneStatus p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                translator.PushSpriteSceneStatus(L, p4);
                
                PCall(L, 5, 0, errFunc);
                
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Mixes bool and int pushes after the objects. The bool and the int at the end go through
        /// different push calls even though both are small values.
        /// </summary>
        public void __Gen_Delegate_Imp835(object p0, bool p1, object p2, bool p3, int p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                translator.PushAny(L, p2);
                LuaDLL.Lua.lua_pushboolean(L, p3);
                LuaDLL.Lua.xlua_pushinteger(L, p4);
                
                // Five pushes, no result.
                PCall(L, 5, 0, errFunc);
                
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes six arguments, ending with an object after two ints, so PushAny appears both first
        /// and last.
        /// </summary>
        public void __Gen_Delegate_Imp836(object p0, bool p1, object p2, int p3, int p4, object p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                translator.PushAny(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                LuaDLL.Lua.xlua_pushinteger(L, p4);
                translator.PushAny(L, p5);
                
                PCall(L, 6, 0, errFunc);
                
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Two objects, three ints and a final object, six arguments in all.
        /// </summary>
        public void __Gen_Delegate_Imp837(object p0, object p1, int p2, int p3, int p4, object p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                LuaDLL.Lua.xlua_pushinteger(L, p4);
                translator.PushAny(L, p5);
                
                PCall(L, 6, 0, errFunc);
                
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes six arguments: object, bool, two objects, then two ints.
        /// </summary>
        public void __Gen_Delegate_Imp838(object p0, bool p1, object p2, object p3, int p4, int p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                LuaDLL.Lua.xlua_pushinteger(L, p4);
                LuaDLL.Lua.xlua_pushinteger(L, p5);
                
                PCall(L, 6, 0, errFunc);
                
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Pushes one object and three ints. PCall's 4 counts p0 along with the ints.
        /// </summary>
        public void __Gen_Delegate_Imp839(object p0, int p1, int p2, int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                
                PCall(L, 4, 0, errFunc);
                
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Bools on either side of an int, each sent through its own typed push call.
        /// </summary>
        public void __Gen_Delegate_Imp840(object p0, bool p1, int p2, bool p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                LuaDLL.Lua.lua_pushboolean(L, p3);
                
                PCall(L, 4, 0, errFunc);
                
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes the same arguments as the previous method but requests one result and returns it
        /// as IEnumerator. The result count passed to PCall is the only change to the stack before
        /// the read.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp841(object p0, bool p1, int p2, bool p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                LuaDLL.Lua.lua_pushboolean(L, p3);
                
                PCall(L, 4, 1, errFunc);
                
                
                
                // A null from GetObject passes through the cast unchanged, so callers may get a
                // null enumerator back.
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes the FriendType value without the trailing int used by the earlier FriendType
        /// method, so the count here is 2.
        /// </summary>
        public void __Gen_Delegate_Imp842(object p0, FriendType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushFriendType(L, p1);
                
                PCall(L, 2, 0, errFunc);
                
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// LetterNPCType goes through its own push call, two arguments in all.
        /// </summary>
        public void __Gen_Delegate_Imp843(object p0, LetterNPCType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushLetterNPCType(L, p1);
                
                PCall(L, 2, 0, errFunc);
                
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same as the two-argument LuggageDeskTabType method plus a bool, which raises the count
        /// to 3.
        /// </summary>
        public void __Gen_Delegate_Imp844(object p0, LuggageDeskTabType p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushLuggageDeskTabType(L, p1);
                LuaDLL.Lua.lua_pushboolean(L, p2);
                
                PCall(L, 3, 0, errFunc);
                
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// PackageTabType through PushPackageTabType, two arguments.
        /// </summary>
        public void __Gen_Delegate_Imp845(object p0, PackageTabType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushPackageTabType(L, p1);
                
                PCall(L, 2, 0, errFunc);
                
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes three objects, a MessageBoxType and a bool, five pushes in all.
        /// </summary>
        public void __Gen_Delegate_Imp846(object p0, object p1, object p2, MessageBoxType p3, bool p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushMessageBoxType(L, p3);
                LuaDLL.Lua.lua_pushboolean(L, p4);
                
                PCall(L, 5, 0, errFunc);
                
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The bool sits in third place between objects, so pushes have to keep that exact order
        /// for the Lua side to see it in position three.
        /// </summary>
        public void __Gen_Delegate_Imp847(object p0, object p1, bool p2, object p3, object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.Lua.lua_pushboolean(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                
                PCall(L, 5, 0, errFunc);
                
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes three objects and a float, with the float sent through lua_pushnumber.
        /// </summary>
        public void __Gen_Delegate_Imp848(object p0, object p1, object p2, float p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                LuaDLL.Lua.lua_pushnumber(L, p3);
                
                PCall(L, 4, 0, errFunc);
                
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Five arguments: an object, a bool, two objects and a float.
        /// </summary>
        public void __Gen_Delegate_Imp849(object p0, bool p1, object p2, object p3, float p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                LuaDLL.Lua.lua_pushnumber(L, p4);
                
                PCall(L, 5, 0, errFunc);
                
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes the same arguments as the previous method but requests one result, converted to
        /// IEnumerator.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp850(object p0, bool p1, object p2, object p3, float p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                LuaDLL.Lua.lua_pushnumber(L, p4);
                
                PCall(L, 5, 1, errFunc);
                
                
                
                // Read from errFunc + 1 before settop removes it.
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes the same arguments as the method that takes three objects and a float, but returns
        /// the single result as IEnumerator.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp851(object p0, object p1, object p2, float p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                LuaDLL.Lua.lua_pushnumber(L, p3);
                
                PCall(L, 4, 1, errFunc);
                
                
                
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes six arguments with an int in second place and two more at the end, each int pushed
        /// through xlua_pushinteger.
        /// </summary>
        public void __Gen_Delegate_Imp852(object p0, int p1, object p2, object p3, int p4, int p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                LuaDLL.Lua.xlua_pushinteger(L, p4);
                LuaDLL.Lua.xlua_pushinteger(L, p5);
                
                PCall(L, 6, 0, errFunc);
                
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Pushes floats around an object, then reads one result back as UnityEngine.Transform.
        /// </summary>
        public UnityEngine.Transform __Gen_Delegate_Imp853(object p0, float p1, float p2, object p3, float p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushnumber(L, p1);
                LuaDLL.Lua.lua_pushnumber(L, p2);
                translator.PushAny(L, p3);
                LuaDLL.Lua.lua_pushnumber(L, p4);
                
                // Five arguments in, one result out at errFunc + 1.
                PCall(L, 5, 1, errFunc);
                
                
                // The cast lets a null from GetObject through, and a non-null value that is not a
                // Transform would raise InvalidCastException.
                UnityEngine.Transform __gen_ret = (UnityEngine.Transform)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Transform));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
    }
}
