/*
 * Binds MysteryShopItem to Lua through xLua. The binding covers two constructors, the static
 * functions Create and GetCfg, the instance method GetDesLbid, and field access for uid, bSoldOut,
 * price, priceTicket and the read-only desLbid. __Register fills the instance and class tables,
 * and each wrapper then reads its arguments from the Lua stack, calls into MysteryShopItem and
 * pushes any results. Where overloads exist, the wrapper picks one by the exact argument count and
 * by every argument being a Lua number; anything else falls through to an invalid-arguments error.
 * C# exceptions become Lua errors carrying the exception text.
 */
using System;
using XLua;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;
    public class MysteryShopItemWrap 
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(MysteryShopItem);
			// The numbers mirror the registrations below: no metamethods, one method, five getters
			// and four setters.
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 5, 4);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetDesLbid", _m_GetDesLbid);
			
			
			// desLbid gets a getter but no SETTER_IDX entry, so Lua can read it but not assign it
			// through this wrapper.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "desLbid", _g_get_desLbid);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "uid", _g_get_uid);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "bSoldOut", _g_get_bSoldOut);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "price", _g_get_price);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "priceTicket", _g_get_priceTicket);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "uid", _s_set_uid);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "bSoldOut", _s_set_bSoldOut);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "price", _s_set_price);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "priceTicket", _s_set_priceTicket);
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

            // Class-side entries are Create and GetCfg; calling the class table itself goes to
            // __CreateInstance.
            Utils.BeginClassRegister(type, L, __CreateInstance, 3, 0, 0);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "Create", _m_Create_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetCfg", _m_GetCfg_xlua_st_);
            
			
			
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// The class table sits at index 1 on a constructor call, so a depth of 1 means
				// MysteryShopItem() with no arguments.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					MysteryShopItem gen_ret = new MysteryShopItem();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
				// A depth of 2 with a number at index 2 selects the int constructor:
				// MysteryShopItem(7) leaves the class table and 7 on the stack, and 7 becomes
				// lbid. A string such as "7" fails the LUA_TNUMBER test and ends in the
				// invalid-arguments error.
				if(LuaAPI.lua_gettop(L) == 2 && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2))
				{
					int lbid = LuaAPI.xlua_tointeger(L, 2);
					MysteryShopItem gen_ret = new MysteryShopItem(lbid);
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to MysteryShopItem constructor!");
            
        }
        
		
        
		
        
        
        
        
        
        
        
		
		/// <summary>
		/// Calls GetDesLbid on the receiver at index 1 and pushes its int result as a Lua integer,
		/// hence the return of 1.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetDesLbid(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                MysteryShopItem gen_to_be_invoked = (MysteryShopItem)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                        int gen_ret = gen_to_be_invoked.GetDesLbid(  );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Create_xlua_st_(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Create is static, so there is no receiver and the whole stack depth counts as
                // arguments; that count selects the overload.
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Four numbers select the overload that also takes priceTicket: Create(101, 7, 50,
                // 2) passes cfgId 101, _uid 7, _price 50 and _priceTicket 2.
                if(gen_param_count == 4&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 1)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4)) 
                {
                    int cfgId = LuaAPI.xlua_tointeger(L, 1);
                    int _uid = LuaAPI.xlua_tointeger(L, 2);
                    int _price = LuaAPI.xlua_tointeger(L, 3);
                    int _priceTicket = LuaAPI.xlua_tointeger(L, 4);
                    
                        MysteryShopItem gen_ret = MysteryShopItem.Create( cfgId, _uid, _price, _priceTicket );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // Three numbers select the overload without priceTicket, so Create(101, 7, 50)
                // lands here; any other count, or any non-number argument, skips both branches.
                if(gen_param_count == 3&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 1)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3)) 
                {
                    int cfgId = LuaAPI.xlua_tointeger(L, 1);
                    int _uid = LuaAPI.xlua_tointeger(L, 2);
                    int _price = LuaAPI.xlua_tointeger(L, 3);
                    
                        MysteryShopItem gen_ret = MysteryShopItem.Create( cfgId, _uid, _price );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when neither branch matched, for example Create(101, 7) or Create(101,
            // 7, "50").
            return LuaAPI.luaL_error(L, "invalid arguments to MysteryShopItem.Create!");
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetCfg_xlua_st_(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                
                {
                    // GetCfg reads index 1 as an int with no count or type check and pushes the
                    // returned cfg_MysteryShop object through the translator.
                    int _lbid = LuaAPI.xlua_tointeger(L, 1);
                    
                        cfg_MysteryShop gen_ret = MysteryShopItem.GetCfg( _lbid );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        
		
        
		
		
		
		/// <summary>
		/// Each getter takes the receiver at index 1, pushes one value and returns 1. desLbid, uid,
		/// price and priceTicket go out as Lua integers, and bSoldOut as a boolean.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_desLbid(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MysteryShopItem gen_to_be_invoked = (MysteryShopItem)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.desLbid);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_uid(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MysteryShopItem gen_to_be_invoked = (MysteryShopItem)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.uid);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_bSoldOut(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MysteryShopItem gen_to_be_invoked = (MysteryShopItem)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.bSoldOut);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_price(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MysteryShopItem gen_to_be_invoked = (MysteryShopItem)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.price);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_priceTicket(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MysteryShopItem gen_to_be_invoked = (MysteryShopItem)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.priceTicket);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Each setter reads the receiver at index 1 and the new value at index 2, pushes nothing
        /// and returns 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_uid(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    MysteryShopItem gen_to_be_invoked = (MysteryShopItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.uid = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_bSoldOut(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    MysteryShopItem gen_to_be_invoked = (MysteryShopItem)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truthiness, so any value other than nil or false,
                // including 0, sets bSoldOut to true.
                gen_to_be_invoked.bSoldOut = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_price(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    MysteryShopItem gen_to_be_invoked = (MysteryShopItem)translator.FastGetCSObj(L, 1);
                // The value at index 2 is converted with xlua_tointeger before being stored into
                // the int field, as for uid and priceTicket.
                gen_to_be_invoked.price = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_priceTicket(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    MysteryShopItem gen_to_be_invoked = (MysteryShopItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.priceTicket = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
