/*
 * Exposes CSProto.Proto_MysteryShopGoodsItem to Lua through xLua, letting scripts construct an
 * item and read or write its Index, gid, Count, Price and TicketPrice members as plain fields.
 * __Register has to run on a Lua state first. It binds one getter and one setter callback per
 * member into the object metatable and installs __CreateInstance as the class constructor. Every
 * callback resolves the state's ObjectTranslator, takes the target object from stack slot 1, and
 * converts any C# exception into a Lua error. All five members travel as integers, read with
 * xlua_pushinteger and written with xlua_tointeger.
 */
using System;
using UnityEngine;
using XLua;
using System.Linq;

namespace XLua.CSObjectWrap
{
    public class CSProtoProto_MysteryShopGoodsItemWrap
    {
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(CSProto.Proto_MysteryShopGoodsItem);
			// Zero metamethods, zero methods, five getters and five setters. These counts presize
			// the registration tables and match the RegisterFunc calls below, so they change
			// together when a member is added or dropped.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 5, 5, -1);
			
			// The string is the key a script indexes with, and Lua keys are case sensitive. So
			// item.gid reaches this getter's sibling for gid, while item.Gid would not.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Index", _g_get_Index);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "gid", _g_get_gid);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Count", _g_get_Count);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Price", _g_get_Price);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TicketPrice", _g_get_TicketPrice);
            
			// Setters are registered under the same names as the getters. Reading item.Count goes
			// through _g_get_Count, and writing it goes through _s_set_Count.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "Index", _s_set_Index);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "gid", _s_set_gid);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Count", _s_set_Count);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Price", _s_set_Price);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "TicketPrice", _s_set_TicketPrice);
            
			// The null arguments supply no custom indexer, base type or array access, which leaves
			// field lookups to the getter and setter tables built above.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Calling the class from Lua then runs __CreateInstance. The zero counts reflect that
		    // the type exposes no static properties.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.EndClassRegister(type, L, translator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Exactly one stack value means no constructor arguments were given. A call with
                // an argument leaves two values, skips this branch, and reaches the
                // invalid-arguments error.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    CSProto.Proto_MysteryShopGoodsItem gen_ret = new CSProto.Proto_MysteryShopGoodsItem();
                    // The new object reaches Lua through the translator, and returning 1 reports
                    // that one result was pushed.
                    translator.Push(L, gen_ret);
                    return 1;
                }
			} 
			catch(System.Exception gen_e) {
				// Concatenating the exception puts its full ToString text, stack trace included,
				// into the Lua error message. This lets script-side handlers see what failed in
				// C#.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached only when the argument count check fails. The message names the type, which
            // helps locate the failing constructor call.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to CSProto.Proto_MysteryShopGoodsItem constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Index(System.IntPtr L)
        {
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is the item the field was read from. FastGetCSObj maps the userdata back
                // to its C# object, and a wrong type makes the cast throw into the catch below.
                CSProto.Proto_MysteryShopGoodsItem gen_to_be_invoked = (CSProto.Proto_MysteryShopGoodsItem)translator.FastGetCSObj(L, 1);
                // The member goes to Lua as an integer, so a script reading item.Index gets a
                // whole number it can use directly as a table key.
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.Index);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // One value was pushed, so the getter reports one result.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_gid(System.IntPtr L)
        {
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.Proto_MysteryShopGoodsItem gen_to_be_invoked = (CSProto.Proto_MysteryShopGoodsItem)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.gid);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Count(System.IntPtr L)
        {
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.Proto_MysteryShopGoodsItem gen_to_be_invoked = (CSProto.Proto_MysteryShopGoodsItem)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.Count);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Price(System.IntPtr L)
        {
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.Proto_MysteryShopGoodsItem gen_to_be_invoked = (CSProto.Proto_MysteryShopGoodsItem)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.Price);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_TicketPrice(System.IntPtr L)
        {
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.Proto_MysteryShopGoodsItem gen_to_be_invoked = (CSProto.Proto_MysteryShopGoodsItem)translator.FastGetCSObj(L, 1);
                // TicketPrice is pushed as its own integer, just like Price. The wrapper does no
                // conversion or combination between the two.
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.TicketPrice);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Index(System.IntPtr L)
        {
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.Proto_MysteryShopGoodsItem gen_to_be_invoked = (CSProto.Proto_MysteryShopGoodsItem)translator.FastGetCSObj(L, 1);
                // Slot 2 is the assigned value, and xlua_tointeger reads it as an integer before
                // the store, so item.Index = 3 stores 3.
                gen_to_be_invoked.Index = LuaDLL.Lua.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // A setter pushes nothing back, so it reports zero results.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_gid(System.IntPtr L)
        {
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.Proto_MysteryShopGoodsItem gen_to_be_invoked = (CSProto.Proto_MysteryShopGoodsItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.gid = LuaDLL.Lua.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Count(System.IntPtr L)
        {
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.Proto_MysteryShopGoodsItem gen_to_be_invoked = (CSProto.Proto_MysteryShopGoodsItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Count = LuaDLL.Lua.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Price(System.IntPtr L)
        {
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.Proto_MysteryShopGoodsItem gen_to_be_invoked = (CSProto.Proto_MysteryShopGoodsItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Price = LuaDLL.Lua.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_TicketPrice(System.IntPtr L)
        {
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.Proto_MysteryShopGoodsItem gen_to_be_invoked = (CSProto.Proto_MysteryShopGoodsItem)translator.FastGetCSObj(L, 1);
                // No range check happens here, so whatever integer the script assigns, negative or
                // zero included, is stored as given.
                gen_to_be_invoked.TicketPrice = LuaDLL.Lua.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
	}
}
