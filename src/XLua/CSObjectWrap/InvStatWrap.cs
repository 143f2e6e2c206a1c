/*
 * Exposes InvStat to Lua. The metatable gets getters and setters for id, modifier and amount. The
 * class table gets a no-argument constructor and four static functions: GetName, GetDescription,
 * CompareArmor and CompareWeapon. Instance callbacks read the object from index 1, while the
 * static ones have no object, so their arguments start at index 1. Each callback returns the
 * number of values it pushed: 1 for getters and static functions, 0 for setters. Each one converts
 * a caught exception into a Lua error.
 */
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    public class InvStatWrap
    {
        public static void __Register(IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(InvStat);
			// No metamethods and no instance methods, with 3 getters and 3 setters, so every field
			// can be both read and written from Lua.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 3, 3);
			
			
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "id", _g_get_id);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "modifier", _g_get_modifier);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "amount", _g_get_amount);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "id", _s_set_id);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "modifier", _s_set_modifier);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "amount", _s_set_amount);
            
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

		    // The class table is presized for 5 fields; the four static functions below are
		    // registered into it after __CreateInstance is set as the constructor.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 5, 0, 0);
			
			
			// CLS_IDX puts these functions on the class table, so Lua calls them as
			// InvStat.GetName(id) rather than on an instance.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetName", _m_GetName_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetDescription", _m_GetDescription_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CompareArmor", _m_CompareArmor_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CompareWeapon", _m_CompareWeapon_xlua_st_);
			
            
			
            
			
			
			
			// Registration of the class table ends only after all four static functions are added.
			Utils.EndClassRegister(type, L, translator);
        }
		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Only the class table may be on the stack, so InvStat() works and any argument
				// raises the error below.
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					
					InvStat gen_ret = new InvStat();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
			return LuaDLL.Lua.luaL_error(L, "invalid arguments to InvStat constructor!");
            
        }
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetName_xlua_st_(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                // Because this is a static function, the identifier is the first argument, at
                // index 1, and not at index 2.
                InvStat.Identifier __cs_type;translator.Get(L, 1, out __cs_type);
                string gen_ret = InvStat.GetName( __cs_type );
                // The name string is the single Lua result.
                LuaDLL.Lua.lua_pushstring(L, gen_ret);
                
            
            
            
            
            return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetDescription_xlua_st_(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                // The identifier comes from index 1, as in GetName; the description is pushed as a
                // Lua string.
                InvStat.Identifier __cs_type;translator.Get(L, 1, out __cs_type);
                string gen_ret = InvStat.GetDescription( __cs_type );
                LuaDLL.Lua.lua_pushstring(L, gen_ret);
                
            
            
            
            
            return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CompareArmor_xlua_st_(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                // Both stats come from indexes 1 and 2, with no count or type test before the
                // comparison.
                InvStat first = (InvStat)translator.GetObject(L, 1, typeof(InvStat));
                InvStat second = (InvStat)translator.GetObject(L, 2, typeof(InvStat));
                int gen_ret = InvStat.CompareArmor( first, second );
                // The int returned by CompareArmor is passed to Lua unchanged, as an integer.
                LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                
            
            
            
            
            return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CompareWeapon_xlua_st_(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                // Reads its arguments the same way as CompareArmor, at indexes 1 and 2.
                InvStat first = (InvStat)translator.GetObject(L, 1, typeof(InvStat));
                InvStat second = (InvStat)translator.GetObject(L, 2, typeof(InvStat));
                int gen_ret = InvStat.CompareWeapon( first, second );
                // The int from CompareWeapon is pushed as a Lua integer.
                LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                
            
            
            
            
            return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_id(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                InvStat gen_to_be_invoked = (InvStat)translator.FastGetCSObj(L, 1);
                // The Identifier enum is pushed with the translator's push call for that enum.
                translator.PushInvStatIdentifier(L, gen_to_be_invoked.id);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_modifier(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                InvStat gen_to_be_invoked = (InvStat)translator.FastGetCSObj(L, 1);
                // The Modifier enum is pushed with its own push call on the translator.
                translator.PushInvStatModifier(L, gen_to_be_invoked.modifier);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_amount(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                InvStat gen_to_be_invoked = (InvStat)translator.FastGetCSObj(L, 1);
                // amount is pushed as a Lua integer.
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.amount);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_id(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                InvStat gen_to_be_invoked = (InvStat)translator.FastGetCSObj(L, 1);
                // The value at index 2 is converted to InvStat.Identifier, then stored in id.
                InvStat.Identifier gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.id = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // The setter returns 0 because it leaves no results.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_modifier(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                InvStat gen_to_be_invoked = (InvStat)translator.FastGetCSObj(L, 1);
                // The value at index 2 is converted to InvStat.Modifier before the assignment.
                InvStat.Modifier gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.modifier = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_amount(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                InvStat gen_to_be_invoked = (InvStat)translator.FastGetCSObj(L, 1);
                // The Lua value at index 2 is read as an int and stored straight into amount.
                gen_to_be_invoked.amount = LuaDLL.Lua.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // No value is pushed, so the return is 0.
            return 0;
        }
		
		
		
		
    }
}
