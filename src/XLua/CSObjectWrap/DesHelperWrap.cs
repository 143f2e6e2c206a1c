/*
 * Exposes the DesHelper type to Lua through xLua. __Register builds an empty instance metatable
 * and a class table holding a constructor, two static functions and one string field. Each
 * callback reads its arguments from the Lua stack, calls DesHelper, and pushes one result. Any C#
 * exception is turned into a Lua error.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap {
    public class DesHelperWrap {
        private static LuaDLL.lua_CSFunction createInstanceFunction;
        private static LuaDLL.lua_CSFunction encodeFunction;
        private static LuaDLL.lua_CSFunction decodeFunction;

        public DesHelperWrap() {
        }

        public static void __Register(IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(DesHelper);
            // All member counts are zero, so DesHelper instances expose no methods or properties
            // to Lua.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // __CreateInstance becomes the class table's call handler, so writing DesHelper() in
            // Lua reaches it.
            Utils.BeginClassRegister(type, L, new LuaDLL.lua_CSFunction(__CreateInstance), 4, 0, 0);
            // Index -4 is the stack slot where BeginClassRegister leaves the class table, and
            // every field below is added there.
            Utils.RegisterFunc(L, -4, "Encode", new LuaDLL.lua_CSFunction(_m_Encode_xlua_st_));
            Utils.RegisterFunc(L, -4, "Decode", new LuaDLL.lua_CSFunction(_m_Decode_xlua_st_));
            Utils.RegisterObject(L, translator, -4, "CLientDesKey", "CHANGEME");
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The call handler receives the class table as argument 1, so a top of exactly 1
                // means no constructor arguments. Any other count falls through to the
                // invalid-arguments error.
                if (LuaDLL.Lua.lua_gettop(L) == 1) {
                    DesHelper helper = new DesHelper();
                    translator.Push(L, helper);
                    return 1;
                }
            } catch (Exception exception) {
                // luaL_error raises into Lua and never returns normally, so this return only
                // satisfies the signature.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to DesHelper constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Encode_xlua_st_(IntPtr L) {
            try {
                // This is a static call with no self argument, so slot 1 is the text and slot 2 is
                // the key.
                string text = LuaDLL.Lua.lua_tostring(L, 1);
                string key = LuaDLL.Lua.lua_tostring(L, 2);
                string result = DesHelper.Encode(text, key);
                LuaDLL.Lua.lua_pushstring(L, result);
                return 1;
            } catch (Exception exception) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Decode_xlua_st_(IntPtr L) {
            try {
                // Decode reads its arguments in the same order as Encode and returns one string.
                string text = LuaDLL.Lua.lua_tostring(L, 1);
                string key = LuaDLL.Lua.lua_tostring(L, 2);
                string result = DesHelper.Decode(text, key);
                LuaDLL.Lua.lua_pushstring(L, result);
                return 1;
            } catch (Exception exception) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }
    }
}
