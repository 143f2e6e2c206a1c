/*
 * Exposes TypewriterEffect to Lua through xLua by turning each Lua call into a C# read, write or
 * method call on the effect. __Register must run before Lua can use the type: it binds two
 * instance methods, eight instance getters and seven instance setters to the object metatable,
 * then binds the class table with a constructor and a static current accessor. Every callback
 * finds the ObjectTranslator for the calling Lua state, reads the receiver or value from fixed
 * stack slots, and returns how many results it pushed. Any C# exception is turned into a Lua error
 * instead of escaping.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using System.Collections.Generic;
    using XLua;
    using XLua.LuaDLL;
    using LuaDLL = XLua.LuaDLL.Lua;

    /// <summary>
    /// Holds no state of its own; all its members are static callbacks that look up their
    /// translator per call from the Lua state pointer.
    /// </summary>
    public class TypewriterEffectWrap
    {
        /// <summary>
        /// Builds a new effect when Lua calls the class table. It accepts only the case where the
        /// stack holds exactly one value. Any other argument count skips the try body and reaches
        /// the invalid-arguments error at the end.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                // The translator is looked up from L on each call because different Lua states can
                // have different translators.
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if (LuaDLL.lua_gettop(L) == 1)
                {
                    TypewriterEffect obj = new TypewriterEffect();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                // This catch appears in every callback here. It reports the whole exception text
                // as a Lua error so the exception does not unwind through the native Lua frames
                // that called this method.
                return LuaDLL.luaL_error(L, "c# exception:" + exception);
            }
            // Reached only when the argument count check fails, since the successful path returns
            // 1 from inside the try.
            return LuaDLL.luaL_error(L, "invalid arguments to TypewriterEffect constructor!");
        }

        /// <summary>
        /// Must be called once per Lua state before scripts touch TypewriterEffect. The object part
        /// fills the instance metatable. The class part fills the static table that Lua sees as the
        /// type, and its constructor is __CreateInstance.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type t = typeof(TypewriterEffect);
            // The last three counts, 2, 8 and 7, match the method, getter and setter registrations
            // that follow. Change them together whenever a member is added or removed.
            Utils.BeginObjectRegister(t, L, translator, 0, 2, 8, 7);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetToBeginning", new lua_CSFunction(TypewriterEffectWrap._m_ResetToBeginning));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Finish", new lua_CSFunction(TypewriterEffectWrap._m_Finish));
            // isActive gets a getter but no setter, so Lua code can read it and cannot assign it.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "isActive", new lua_CSFunction(TypewriterEffectWrap._g_get_isActive));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "charsPerSecond", new lua_CSFunction(TypewriterEffectWrap._g_get_charsPerSecond));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "fadeInTime", new lua_CSFunction(TypewriterEffectWrap._g_get_fadeInTime));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "delayOnPeriod", new lua_CSFunction(TypewriterEffectWrap._g_get_delayOnPeriod));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "delayOnNewLine", new lua_CSFunction(TypewriterEffectWrap._g_get_delayOnNewLine));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "scrollView", new lua_CSFunction(TypewriterEffectWrap._g_get_scrollView));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "keepFullDimensions", new lua_CSFunction(TypewriterEffectWrap._g_get_keepFullDimensions));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "onFinished", new lua_CSFunction(TypewriterEffectWrap._g_get_onFinished));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "charsPerSecond", new lua_CSFunction(TypewriterEffectWrap._s_set_charsPerSecond));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "fadeInTime", new lua_CSFunction(TypewriterEffectWrap._s_set_fadeInTime));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "delayOnPeriod", new lua_CSFunction(TypewriterEffectWrap._s_set_delayOnPeriod));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "delayOnNewLine", new lua_CSFunction(TypewriterEffectWrap._s_set_delayOnNewLine));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "scrollView", new lua_CSFunction(TypewriterEffectWrap._s_set_scrollView));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "keepFullDimensions", new lua_CSFunction(TypewriterEffectWrap._s_set_keepFullDimensions));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "onFinished", new lua_CSFunction(TypewriterEffectWrap._s_set_onFinished));
            Utils.EndObjectRegister(t, L, translator, null, null, null, null, null);
            // The class table gets one static getter and one static setter, both for current.
            Utils.BeginClassRegister(t, L, new lua_CSFunction(TypewriterEffectWrap.__CreateInstance), 1, 1, 1);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "current", new lua_CSFunction(TypewriterEffectWrap._g_get_current));
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "current", new lua_CSFunction(TypewriterEffectWrap._s_set_current));
            Utils.EndClassRegister(t, L, translator);
        }

        /// <summary>
        /// Instance getters read the receiver from stack slot 1, the table-access object, and push
        /// exactly one value, which is why they return 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _g_get_charsPerSecond(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // If slot 1 holds something other than a TypewriterEffect, the cast throws. If the
                // lookup yields null, the field access throws. Either way the catch below reports
                // a Lua error.
                TypewriterEffect effect = (TypewriterEffect) translator.FastGetCSObj(L, 1);
                // charsPerSecond is an integer field, so it is pushed as a Lua integer and not as
                // a float.
                LuaDLL.xlua_pushinteger(L, effect.charsPerSecond);
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        /// <summary>
        /// Static getter with no receiver, so it ignores the stack and pushes the shared
        /// TypewriterEffect.current. Lua sees the same value through any instance or the class.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _g_get_current(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, TypewriterEffect.current);
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _g_get_delayOnNewLine(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TypewriterEffect effect = (TypewriterEffect) translator.FastGetCSObj(L, 1);
                // The float is widened to double for lua_pushnumber. A value such as 0.1f shows up
                // in Lua as the exact float value, not as the decimal 0.1.
                LuaDLL.lua_pushnumber(L, (double) effect.delayOnNewLine);
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _g_get_delayOnPeriod(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TypewriterEffect effect = (TypewriterEffect) translator.FastGetCSObj(L, 1);
                LuaDLL.lua_pushnumber(L, (double) effect.delayOnPeriod);
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _g_get_fadeInTime(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TypewriterEffect effect = (TypewriterEffect) translator.FastGetCSObj(L, 1);
                LuaDLL.lua_pushnumber(L, (double) effect.fadeInTime);
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        /// <summary>
        /// Read-only from Lua. The only access to isActive is this getter.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _g_get_isActive(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TypewriterEffect effect = (TypewriterEffect) translator.FastGetCSObj(L, 1);
                LuaDLL.lua_pushboolean(L, effect.isActive);
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _g_get_keepFullDimensions(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TypewriterEffect effect = (TypewriterEffect) translator.FastGetCSObj(L, 1);
                LuaDLL.lua_pushboolean(L, effect.keepFullDimensions);
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _g_get_onFinished(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TypewriterEffect effect = (TypewriterEffect) translator.FastGetCSObj(L, 1);
                // Pushes the effect's current onFinished list through the translator, so Lua gets
                // whatever object the field holds right now, null included.
                translator.Push(L, effect.onFinished);
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _g_get_scrollView(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TypewriterEffect effect = (TypewriterEffect) translator.FastGetCSObj(L, 1);
                // scrollView is pushed as an object through the translator, so a null reference
                // reaches Lua the way the translator represents null.
                translator.Push(L, effect.scrollView);
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        /// <summary>
        /// Method wrappers take only the receiver from slot 1, pass no arguments to the C# method
        /// and return 0 because nothing is pushed back.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _m_Finish(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TypewriterEffect effect = (TypewriterEffect) translator.FastGetCSObj(L, 1);
                effect.Finish();
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception);
            }
        }

        /// <summary>
        /// Like Finish, it forwards with no arguments. Any extra Lua arguments after the receiver
        /// are left on the stack unread.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _m_ResetToBeginning(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TypewriterEffect effect = (TypewriterEffect) translator.FastGetCSObj(L, 1);
                effect.ResetToBeginning();
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception);
            }
        }

        /// <summary>
        /// Setters read the receiver from slot 1 and the new value from slot 2, push nothing, and
        /// return 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _s_set_charsPerSecond(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TypewriterEffect effect = (TypewriterEffect) translator.FastGetCSObj(L, 1);
                // Slot 2 is converted with xlua_tointeger, which matches the integer push in the
                // getter above.
                effect.charsPerSecond = LuaDLL.xlua_tointeger(L, 2);
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        /// <summary>
        /// Static setter. With no receiver, the new value sits in slot 1, not slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _s_set_current(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // GetObject converts slot 1 to a TypewriterEffect. If the result is not one, the
                // cast throws and the catch reports it as a Lua error, so current is left as it
                // was.
                TypewriterEffect.current = (TypewriterEffect) translator.GetObject(L, 1, typeof(TypewriterEffect));
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _s_set_delayOnNewLine(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TypewriterEffect effect = (TypewriterEffect) translator.FastGetCSObj(L, 1);
                // lua_tonumber returns 0 for a value it cannot convert, so a non-numeric argument
                // sets the delay to 0 without any error. A Lua 0.3 becomes the nearest float after
                // the cast.
                effect.delayOnNewLine = (float) LuaDLL.lua_tonumber(L, 2);
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _s_set_delayOnPeriod(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TypewriterEffect effect = (TypewriterEffect) translator.FastGetCSObj(L, 1);
                effect.delayOnPeriod = (float) LuaDLL.lua_tonumber(L, 2);
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _s_set_fadeInTime(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TypewriterEffect effect = (TypewriterEffect) translator.FastGetCSObj(L, 1);
                // Same conversion as the delay setters: a numeric string such as "1.5" is accepted
                // as 1.5, and anything non-numeric becomes 0.
                effect.fadeInTime = (float) LuaDLL.lua_tonumber(L, 2);
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _s_set_keepFullDimensions(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TypewriterEffect effect = (TypewriterEffect) translator.FastGetCSObj(L, 1);
                // Lua truthiness applies: only nil and false give false. A Lua 0 or an empty
                // string sets keepFullDimensions to true.
                effect.keepFullDimensions = LuaDLL.lua_toboolean(L, 2);
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _s_set_onFinished(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TypewriterEffect effect = (TypewriterEffect) translator.FastGetCSObj(L, 1);
                // Replaces the whole list reference on the effect instead of adding to the list it
                // already has. Delegates registered in the old list are no longer reachable
                // through the field.
                effect.onFinished = (List<EventDelegate>) translator.GetObject(L, 2, typeof(List<EventDelegate>));
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _s_set_scrollView(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TypewriterEffect effect = (TypewriterEffect) translator.FastGetCSObj(L, 1);
                // Slot 2 is converted to a UIScrollView. If the converted value is of another
                // type, the cast throws and the field keeps its old value.
                effect.scrollView = (UIScrollView) translator.GetObject(L, 2, typeof(UIScrollView));
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }
    }
}
