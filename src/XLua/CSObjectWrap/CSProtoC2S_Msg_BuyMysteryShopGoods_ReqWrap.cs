/*
 * Makes CSProto.C2S_Msg_BuyMysteryShopGoods_Req usable from Lua, with one integer field, Index,
 * readable and writable. __Register attaches the field accessors and the constructor to the type
 * on one Lua state. Lua then builds instances by calling the class with no arguments and reads or
 * assigns Index like a table field. Every callback reports C# exceptions as Lua errors.
 */
using System;
using XLua;
using XLua.LuaDLL;
using CSProto;

namespace XLua.CSObjectWrap
{
    public class CSProtoC2S_Msg_BuyMysteryShopGoods_ReqWrap
    {
        public CSProtoC2S_Msg_BuyMysteryShopGoods_ReqWrap() { }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(C2S_Msg_BuyMysteryShopGoods_Req);
            // The two 1s size the getter and setter tables for the single Index field, and no
            // metamethods or instance methods are registered.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 1, 1, -1);

            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Index", _g_get_Index);

            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Index", _s_set_Index);

            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only a bare call, with the class table alone on the stack, builds an object. A
                // call such as Class(5) leaves the top at 2 and ends in the invalid-arguments
                // error.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    C2S_Msg_BuyMysteryShopGoods_Req gen_ret = new C2S_Msg_BuyMysteryShopGoods_Req();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }

            return LuaDLL.Lua.luaL_error(L, "invalid arguments to CSProto.C2S_Msg_BuyMysteryShopGoods_Req constructor!");
        }


        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _g_get_Index(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                // Slot 1 is the receiver of the field access. If it holds something other than
                // this message type, the cast throws and the call fails as a Lua error.
                C2S_Msg_BuyMysteryShopGoods_Req gen_to_be_invoked = (C2S_Msg_BuyMysteryShopGoods_Req)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.Index);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // One result is returned, the Index value pushed above.
            return 1;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _s_set_Index(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                C2S_Msg_BuyMysteryShopGoods_Req gen_to_be_invoked = (C2S_Msg_BuyMysteryShopGoods_Req)translator.FastGetCSObj(L, 1);
                // The 64-bit Lua integer in slot 2 is narrowed to int without a range check, so
                // values outside the int range wrap around.
                gen_to_be_invoked.Index = (int)LuaDLL.Lua.xlua_tointeger(L, 2);

            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }

}
