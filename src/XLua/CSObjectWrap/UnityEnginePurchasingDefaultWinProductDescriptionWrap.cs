/*
 * Exposes WinProductDescription objects to Lua through XLua. __Register builds the per-instance
 * table with nine getters and a class table whose constructor is __CreateInstance. A Lua
 * constructor call with six to nine arguments is checked slot by slot on the Lua stack, converted
 * to C# values and passed to the C# constructor, and the new object is pushed back through the
 * translator. Each getter takes the wrapped object from stack slot 1, reads one property and
 * pushes it as a Lua string, boolean or decimal. Exceptions in the constructor and getters are
 * caught and raised as Lua errors.
 */
using System;
using UnityEngine;
using XLua;
using UnityEngine.Purchasing.Default;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class UnityEnginePurchasingDefaultWinProductDescriptionWrap
    {
        /// <summary>
        /// The getters are added between BeginObjectRegister and EndObjectRegister. The class
        /// table, with __CreateInstance as its constructor, is opened only after the instance table
        /// is closed.
        /// </summary>
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(UnityEngine.Purchasing.Default.WinProductDescription);
			// The third count, 9, equals the number of getters registered below, so keep it in
			// step when a getter is added or removed.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 9, 0, -1);
			
			
			
			// Each name is the key Lua code reads on an instance, so obj.priceDecimal runs
			// _g_get_priceDecimal. No setters are registered for this type.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "platformSpecificID", _g_get_platformSpecificID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "price", _g_get_price);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "title", _g_get_title);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "description", _g_get_description);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ISOCurrencyCode", _g_get_ISOCurrencyCode);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "priceDecimal", _g_get_priceDecimal);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "receipt", _g_get_receipt);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "transactionID", _g_get_transactionID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "consumable", _g_get_consumable);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

			// The class table gets __CreateInstance as its constructor and no static getters or
			// setters.
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			Utils.EndClassRegister(type, L, translator);
            
        }
		
		/// <summary>
		/// Picks a constructor overload by stack size, trying the nine-argument form first and
		/// falling back to shorter ones. Slot 1 is not a constructor argument, so arguments start
		/// at slot 2 and a stack top of 10 means nine arguments.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Nine arguments: slots 2–6 and 8–9 accept a string or nil, and slot 7 (the price)
				// must be a Lua number or a decimal the translator recognises. Slot 10 must be a
				// real boolean, so passing nil for consumable fails this branch, and no shorter
				// branch can match a top of 10.
				if(LuaAPI.lua_gettop(L) == 10 && (LuaAPI.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2))&& (LuaAPI.lua_isnil(L, 3) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 3))&& (LuaAPI.lua_isnil(L, 4) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 4))&& (LuaAPI.lua_isnil(L, 5) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 5))&& (LuaAPI.lua_isnil(L, 6) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 6))&& (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 7) || translator.IsDecimal(L, 7))&& (LuaAPI.lua_isnil(L, 8) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 8))&& (LuaAPI.lua_isnil(L, 9) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 9))&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 10))
				{
					string _platformSpecificID = LuaAPI.lua_tostring(L, 2);
					string _title = LuaAPI.lua_tostring(L, 3);
					string _description = LuaAPI.lua_tostring(L, 4);
					string _ISOCurrencyCode = LuaAPI.lua_tostring(L, 5);
					string _receipt = LuaAPI.lua_tostring(L, 6);
					// The price is read through the translator, so a plain Lua number and a
					// wrapped decimal both end up as a C# decimal.
					decimal _priceDecimal;translator.Get(L, 7, out _priceDecimal);
					string _transactionID = LuaAPI.lua_tostring(L, 8);
					string _storeSpecificId = LuaAPI.lua_tostring(L, 9);
					bool _consumable = LuaAPI.lua_toboolean(L, 10);
					
					var gen_ret = new UnityEngine.Purchasing.Default.WinProductDescription(_platformSpecificID, _title, _description, _ISOCurrencyCode, _receipt, _priceDecimal, _transactionID, _storeSpecificId, _consumable);
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				// Eight arguments: the same checks without the boolean, and consumable is passed
				// as false.
				if(LuaAPI.lua_gettop(L) == 9 && (LuaAPI.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2))&& (LuaAPI.lua_isnil(L, 3) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 3))&& (LuaAPI.lua_isnil(L, 4) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 4))&& (LuaAPI.lua_isnil(L, 5) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 5))&& (LuaAPI.lua_isnil(L, 6) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 6))&& (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 7) || translator.IsDecimal(L, 7))&& (LuaAPI.lua_isnil(L, 8) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 8))&& (LuaAPI.lua_isnil(L, 9) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 9)))
				{
					string _platformSpecificID = LuaAPI.lua_tostring(L, 2);
					string _title = LuaAPI.lua_tostring(L, 3);
					string _description = LuaAPI.lua_tostring(L, 4);
					string _ISOCurrencyCode = LuaAPI.lua_tostring(L, 5);
					string _receipt = LuaAPI.lua_tostring(L, 6);
					decimal _priceDecimal;translator.Get(L, 7, out _priceDecimal);
					string _transactionID = LuaAPI.lua_tostring(L, 8);
					string _storeSpecificId = LuaAPI.lua_tostring(L, 9);
					
					var gen_ret = new UnityEngine.Purchasing.Default.WinProductDescription(_platformSpecificID, _title, _description, _ISOCurrencyCode, _receipt, _priceDecimal, _transactionID, _storeSpecificId, false);
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				// Seven arguments: storeSpecificId is also passed as null.
				if(LuaAPI.lua_gettop(L) == 8 && (LuaAPI.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2))&& (LuaAPI.lua_isnil(L, 3) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 3))&& (LuaAPI.lua_isnil(L, 4) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 4))&& (LuaAPI.lua_isnil(L, 5) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 5))&& (LuaAPI.lua_isnil(L, 6) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 6))&& (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 7) || translator.IsDecimal(L, 7))&& (LuaAPI.lua_isnil(L, 8) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 8)))
				{
					string _platformSpecificID = LuaAPI.lua_tostring(L, 2);
					string _title = LuaAPI.lua_tostring(L, 3);
					string _description = LuaAPI.lua_tostring(L, 4);
					string _ISOCurrencyCode = LuaAPI.lua_tostring(L, 5);
					string _receipt = LuaAPI.lua_tostring(L, 6);
					decimal _priceDecimal;translator.Get(L, 7, out _priceDecimal);
					string _transactionID = LuaAPI.lua_tostring(L, 8);
					
					var gen_ret = new UnityEngine.Purchasing.Default.WinProductDescription(_platformSpecificID, _title, _description, _ISOCurrencyCode, _receipt, _priceDecimal, _transactionID, null, false);
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				// Six arguments, the fewest accepted: transactionID and storeSpecificId are null
				// and consumable is false. A call with five or fewer arguments skips every branch
				// and ends in the invalid-arguments error.
				if(LuaAPI.lua_gettop(L) == 7 && (LuaAPI.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2))&& (LuaAPI.lua_isnil(L, 3) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 3))&& (LuaAPI.lua_isnil(L, 4) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 4))&& (LuaAPI.lua_isnil(L, 5) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 5))&& (LuaAPI.lua_isnil(L, 6) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 6))&& (LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 7) || translator.IsDecimal(L, 7)))
				{
					string _platformSpecificID = LuaAPI.lua_tostring(L, 2);
					string _title = LuaAPI.lua_tostring(L, 3);
					string _description = LuaAPI.lua_tostring(L, 4);
					string _ISOCurrencyCode = LuaAPI.lua_tostring(L, 5);
					string _receipt = LuaAPI.lua_tostring(L, 6);
					decimal _priceDecimal;translator.Get(L, 7, out _priceDecimal);
					
					var gen_ret = new UnityEngine.Purchasing.Default.WinProductDescription(_platformSpecificID, _title, _description, _ISOCurrencyCode, _receipt, _priceDecimal, null, null, false);
					translator.Push(L, gen_ret);
                    
					return 1;
				}
			} catch(System.Exception gen_e) {
				// Any exception from argument conversion or from the C# constructor becomes a Lua
				// error whose message is "c# exception:" followed by the exception text.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			// Reached when no branch matched, for example a string in the price slot or a stack
			// top outside 7 to 10.
			return LuaAPI.luaL_error(L, "invalid arguments to UnityEngine.Purchasing.Default.WinProductDescription constructor!");
            
        }
		
		/// <summary>
		/// Getter for obj.platformSpecificID: slot 1 holds the wrapped instance, its property is
		/// pushed as a Lua string, and returning 1 tells Lua one value was produced. If slot 1 is
		/// not a WinProductDescription, the cast or the property read throws, and the catch raises
		/// it as a Lua error.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_platformSpecificID(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.Purchasing.Default.WinProductDescription gen_to_be_invoked = (UnityEngine.Purchasing.Default.WinProductDescription)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.platformSpecificID);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// price is pushed as a string. This is separate from priceDecimal, which keeps the numeric
        /// decimal value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_price(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.Purchasing.Default.WinProductDescription gen_to_be_invoked = (UnityEngine.Purchasing.Default.WinProductDescription)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.price);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Same slot layout as the other getters: instance in slot 1, one string result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_title(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.Purchasing.Default.WinProductDescription gen_to_be_invoked = (UnityEngine.Purchasing.Default.WinProductDescription)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.title);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_description(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.Purchasing.Default.WinProductDescription gen_to_be_invoked = (UnityEngine.Purchasing.Default.WinProductDescription)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.description);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// The currency code goes to Lua unchanged, as whatever string the C# property holds.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ISOCurrencyCode(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.Purchasing.Default.WinProductDescription gen_to_be_invoked = (UnityEngine.Purchasing.Default.WinProductDescription)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.ISOCurrencyCode);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Uses the translator's PushDecimal rather than a string push, the counterpart of the
        /// decimal read from slot 7 in __CreateInstance.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_priceDecimal(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.Purchasing.Default.WinProductDescription gen_to_be_invoked = (UnityEngine.Purchasing.Default.WinProductDescription)translator.FastGetCSObj(L, 1);
                translator.PushDecimal(L, gen_to_be_invoked.priceDecimal);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// The receipt string is pushed as is, with no parsing on this side.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_receipt(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.Purchasing.Default.WinProductDescription gen_to_be_invoked = (UnityEngine.Purchasing.Default.WinProductDescription)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.receipt);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// transactionID is pushed as a Lua string, like the other text properties.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_transactionID(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.Purchasing.Default.WinProductDescription gen_to_be_invoked = (UnityEngine.Purchasing.Default.WinProductDescription)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.transactionID);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// consumable is pushed as a Lua boolean. Objects built from Lua with fewer than nine
        /// arguments were constructed with false here.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_consumable(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.Purchasing.Default.WinProductDescription gen_to_be_invoked = (UnityEngine.Purchasing.Default.WinProductDescription)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.consumable);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
    }
}
