/*
 * Exposes the ChatInput component to Lua. __Register installs one method, two property getters and
 * two setters for instances, plus a constructor on the class table. Each callback reads its
 * arguments from the Lua stack L, forwards the call to the C# object, and returns how many results
 * it pushed. The instance is taken from stack index 1 and any new value from index 2. Any C#
 * exception is caught and turned into a Lua error carrying the exception text.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;

    public class ChatInputWrap
    {
        public ChatInputWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(ChatInput);
            // The counts 0, 1, 2, 2 match the registrations that follow: no metamethods, one
            // method, two getters and two setters. Change them together with the RegisterFunc
            // calls.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 2, 2, -1);
            // Index -3 is the method table, and -2 and -1 are the getter and setter tables. That
            // is why textList and fillWithDummyData each appear twice under the same name.
            Utils.RegisterFunc(L, -3, "OnSubmit", _m_OnSubmit);
            Utils.RegisterFunc(L, -2, "textList", _g_get_textList);
            Utils.RegisterFunc(L, -2, "fillWithDummyData", _g_get_fillWithDummyData);
            Utils.RegisterFunc(L, -1, "textList", _s_set_textList);
            Utils.RegisterFunc(L, -1, "fillWithDummyData", _s_set_fillWithDummyData);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // Registers __CreateInstance as the constructor that Lua reaches through the class
            // table.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Exactly one value on the stack means no constructor arguments were given. Any
                // extra argument skips this branch and ends in the invalid-arguments error below.
                if ((LuaAPI.lua_gettop(L) == 1))
                {
                    ChatInput obj = new ChatInput();
                    translator.Push(L, obj);
                    // Returning 1 tells Lua that one result, the new wrapped object, was pushed.
                    return 1;
                }
            }
            catch (System.Exception __gen_e)
            {
                // Converts the exception text into a Lua error instead of letting it propagate out
                // of the callback.
                return LuaAPI.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return LuaAPI.luaL_error(L, "invalid arguments to ChatInput constructor!");
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_OnSubmit(System.IntPtr L)
        {
            try
            {
                var translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                // Index 1 holds the Lua-side self. A value of another type makes the cast throw,
                // and a null makes the next line throw; both are reported through the catch.
                var obj = (ChatInput)translator.FastGetCSObj(L, 1);
                obj.OnSubmit();
                
                
                
                // OnSubmit produces nothing, so zero results are reported.
                return 0;
            }
            catch (System.Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_textList(RealStatePtr L)
        {
            try
            {
                var translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                var obj = (ChatInput)translator.FastGetCSObj(L, 1);
                // Pushes textList as a wrapped object; the single result is reported after the try
                // block.
                translator.Push(L, obj.textList);
            }
            catch (System.Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_fillWithDummyData(RealStatePtr L)
        {
            try
            {
                var translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                var obj = (ChatInput)translator.FastGetCSObj(L, 1);
                // Pushed as a native Lua boolean, not a wrapped object.
                LuaAPI.lua_pushboolean(L, obj.fillWithDummyData);
            }
            catch (System.Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_textList(RealStatePtr L)
        {
            try
            {
                var translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                var obj = (ChatInput)translator.FastGetCSObj(L, 1);
                // The translator converts the value at index 2 to UITextList before it is
                // assigned.
                obj.textList = (UITextList)translator.GetObject(L, 2, typeof(UITextList));
            }
            catch (System.Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_fillWithDummyData(RealStatePtr L)
        {
            try
            {
                var translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                var obj = (ChatInput)translator.FastGetCSObj(L, 1);
                // Lua truthiness applies: nil and false give false, while 0 or an empty string
                // give true.
                obj.fillWithDummyData = LuaAPI.lua_toboolean(L, 2);
            }
            catch (System.Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            // Setters push nothing, so they report zero results.
            return 0;
        }
    }
}
