/*
 * Exposes the static UDP StoreService API to Lua through xLua. Lua gets five static functions and
 * a read-only StoreName field, and no instance members. __Register builds the binding tables, and
 * each callback it installs follows the same pattern: it reads arguments from the Lua stack, picks
 * an overload from the argument count and types, forwards to StoreService, and reports the number
 * of return values. Managed exceptions and unmatched argument shapes are both turned into Lua
 * errors, so a failure never crosses back into Lua as a C# exception.
 */
using System;
using System.Collections.Generic;
using UnityEngine.UDP;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class UnityEngineUDPStoreServiceWrap
    {
        /// <summary>
        /// Object registration gets zero counts and null handlers because StoreService exposes only
        /// statics here. Class registration then fills the class table at stack slot -4 with the
        /// five functions and the getter table at -2 with StoreName, and EndClassRegister publishes
        /// both.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(StoreService);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 6, 1, 0);
            Utils.RegisterFunc(L, -4, "Initialize", _m_Initialize_xlua_st_);
            Utils.RegisterFunc(L, -4, "Purchase", _m_Purchase_xlua_st_);
            Utils.RegisterFunc(L, -4, "QueryInventory", _m_QueryInventory_xlua_st_);
            Utils.RegisterFunc(L, -4, "ConsumePurchase", _m_ConsumePurchase_xlua_st_);
            Utils.RegisterFunc(L, -4, "EnableDebugLogging", _m_EnableDebugLogging_xlua_st_);

            Utils.RegisterFunc(L, -2, "StoreName", _g_get_StoreName);

            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Builds a StoreService only when the stack holds exactly one value, which means no
        /// constructor arguments. Any other count drops to the "invalid arguments" error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    StoreService instance = new StoreService();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (Exception e)
            {
                // Passes the whole exception text, including the stack trace, to Lua as the error
                // message, instead of letting it unwind through native Lua frames.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to UnityEngine.UDP.StoreService constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Initialize_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int paramCount = LuaAPI.lua_gettop(L);

                // The two-argument overload is tested first. A call such as Initialize(listener,
                // info) matches here only if both values convert to the expected types, and
                // otherwise falls through to the final error.
                if (paramCount == 2 && translator.Assignable<IInitListener>(L, 1) && translator.Assignable<AppInfo>(L, 2))
                {
                    IInitListener listener = (IInitListener)translator.GetObject(L, 1, typeof(IInitListener));
                    AppInfo appInfo = (AppInfo)translator.GetObject(L, 2, typeof(AppInfo));

                    StoreService.Initialize(listener, appInfo);
                    return 0;
                }
                // Initialize(listener) with one argument forwards null as the AppInfo.
                if (paramCount == 1 && translator.Assignable<IInitListener>(L, 1))
                {
                    IInitListener listener = (IInitListener)translator.GetObject(L, 1, typeof(IInitListener));

                    StoreService.Initialize(listener, null);
                    return 0;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Reached when no branch matched, so both a wrong count and a wrong type give this
            // message.
            return LuaAPI.luaL_error(L, "invalid arguments to UnityEngine.UDP.StoreService.Initialize!");
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Purchase_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Unlike the other callbacks, Purchase checks neither argument count nor types and
                // reads positions one to four directly. Missing or unconvertible values reach
                // StoreService.Purchase as whatever lua_tostring and GetObject yield, and any
                // exception they raise becomes a Lua error.
                string productId = LuaAPI.lua_tostring(L, 1);
                string developerPayload = LuaAPI.lua_tostring(L, 2);
                string extra = LuaAPI.lua_tostring(L, 3);
                IPurchaseListener listener = (IPurchaseListener)translator.GetObject(L, 4, typeof(IPurchaseListener));

                StoreService.Purchase(productId, developerPayload, extra, listener);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_QueryInventory_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int paramCount = LuaAPI.lua_gettop(L);

                // QueryInventory(listener) queries without a product list, while the two-argument
                // form below narrows the query to a List<string> of product ids.
                if (paramCount == 1 && translator.Assignable<IPurchaseListener>(L, 1))
                {
                    IPurchaseListener listener = (IPurchaseListener)translator.GetObject(L, 1, typeof(IPurchaseListener));

                    StoreService.QueryInventory(listener);
                    return 0;
                }
                if (paramCount == 2 && translator.Assignable<List<string>>(L, 1) && translator.Assignable<IPurchaseListener>(L, 2))
                {
                    List<string> productIds = (List<string>)translator.GetObject(L, 1, typeof(List<string>));
                    IPurchaseListener listener = (IPurchaseListener)translator.GetObject(L, 2, typeof(IPurchaseListener));

                    StoreService.QueryInventory(productIds, listener);
                    return 0;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to UnityEngine.UDP.StoreService.QueryInventory!");
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ConsumePurchase_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int paramCount = LuaAPI.lua_gettop(L);

                // Both overloads take two arguments, so the order matters. A value that converts
                // to a single PurchaseInfo takes this branch before the list form is tried.
                if (paramCount == 2 && translator.Assignable<PurchaseInfo>(L, 1) && translator.Assignable<IPurchaseListener>(L, 2))
                {
                    PurchaseInfo purchase = (PurchaseInfo)translator.GetObject(L, 1, typeof(PurchaseInfo));
                    IPurchaseListener listener = (IPurchaseListener)translator.GetObject(L, 2, typeof(IPurchaseListener));

                    StoreService.ConsumePurchase(purchase, listener);
                    return 0;
                }
                // Reached only when argument one does not convert to a single PurchaseInfo.
                if (paramCount == 2 && translator.Assignable<List<PurchaseInfo>>(L, 1) && translator.Assignable<IPurchaseListener>(L, 2))
                {
                    List<PurchaseInfo> purchases = (List<PurchaseInfo>)translator.GetObject(L, 1, typeof(List<PurchaseInfo>));
                    IPurchaseListener listener = (IPurchaseListener)translator.GetObject(L, 2, typeof(IPurchaseListener));

                    StoreService.ConsumePurchase(purchases, listener);
                    return 0;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to UnityEngine.UDP.StoreService.ConsumePurchase!");
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_EnableDebugLogging_xlua_st_(IntPtr L)
        {
            try
            {
                // Needs no translator because both overloads take only a boolean and a string,
                // which the raw Lua API reads.
                int paramCount = LuaAPI.lua_gettop(L);

                if (paramCount == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TBOOLEAN)
                {
                    bool enable = LuaAPI.lua_toboolean(L, 1);

                    StoreService.EnableDebugLogging(enable);
                    return 0;
                }
                if (paramCount == 2 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TBOOLEAN)
                {
                    // Accepts nil as well as a string for the tag. For EnableDebugLogging(true,
                    // nil), lua_tostring on nil gives a null tag that is passed to the
                    // two-argument overload.
                    if (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)
                    {
                        bool enable = LuaAPI.lua_toboolean(L, 1);
                        string tag = LuaAPI.lua_tostring(L, 2);

                        StoreService.EnableDebugLogging(enable, tag);
                        return 0;
                    }
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to UnityEngine.UDP.StoreService.EnableDebugLogging!");
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_StoreName(IntPtr L)
        {
            try
            {
                // Pushes the current store name as a Lua string. The single value left on the
                // stack is why the callback returns 1.
                LuaAPI.lua_pushstring(L, StoreService.StoreName);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
    }
}
