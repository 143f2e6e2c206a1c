/*
 * Exposes InvGameItem to Lua. __Register attaches CalculateStats, seven getters and setters for
 * quality and itemLevel to the metatable, and installs __CreateInstance as the constructor. The
 * constructor picks one of two InvGameItem overloads from the argument count and types. Getters
 * read the object at index 1 and push one value, using a push call that matches the field's type.
 * Setters read the new value from index 2 and return no Lua results. Every callback turns a caught
 * C# exception into a Lua error.
 */
using System;
using XLua;
using System.Collections.Generic;


namespace XLua.CSObjectWrap
{
    public class InvGameItemWrap
    {
        public static void __Register(IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(InvGameItem);
			// No metamethods, 1 method, 7 getters and 2 setters, which matches the registrations
			// below; only quality and itemLevel are writable from Lua.
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 7, 2);
			
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CalculateStats", _m_CalculateStats);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "baseItemID", _g_get_baseItemID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "baseItem", _g_get_baseItem);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "name", _g_get_name);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "statMultiplier", _g_get_statMultiplier);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "color", _g_get_color);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "quality", _g_get_quality);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "itemLevel", _g_get_itemLevel);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "quality", _s_set_quality);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "itemLevel", _s_set_itemLevel);
            
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

		    // The class table carries __CreateInstance as its constructor, and no static getters
		    // or setters.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.EndClassRegister(type, L, translator);
        }
		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// With the class table at index 1, a top of 2 means one argument, and it must be a
				// Lua number. For example, InvGameItem(7) reaches new InvGameItem(7).
				if(LuaDLL.Lua.lua_gettop(L) == 2 && LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 2))
				{
					// xlua_tointeger converts the Lua number to the int item ID.
					int _itemID = LuaDLL.Lua.xlua_tointeger(L, 2);
					
					InvGameItem gen_ret = new InvGameItem(_itemID);
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				// A top of 3 means an item ID followed by a value assignable to InvBaseItem. Any
				// other shape, such as a string ID or a fourth argument, reaches the error below.
				if(LuaDLL.Lua.lua_gettop(L) == 3 && LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 2)&& translator.Assignable<InvBaseItem>(L, 3))
				{
					int _itemID = LuaDLL.Lua.xlua_tointeger(L, 2);
					InvBaseItem _baseItem = (InvBaseItem)translator.GetObject(L, 3, typeof(InvBaseItem));
					
					InvGameItem gen_ret = new InvGameItem(_itemID, _baseItem);
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
			// Reached when neither overload matched the argument count and types.
			return LuaDLL.Lua.luaL_error(L, "invalid arguments to InvGameItem constructor!");
            
        }
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CalculateStats(IntPtr L)
        {
            try {
            
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // The item is taken from index 1; CalculateStats takes no arguments.
                InvGameItem gen_to_be_invoked = (InvGameItem)translator.FastGetCSObj(L, 1);
                
				
                
                    // The List<InvStat> is pushed through the translator as a single value for
                    // Lua.
                    System.Collections.Generic.List<InvStat> gen_ret = gen_to_be_invoked.CalculateStats(  );
                    translator.Push(L, gen_ret);
                    
				
				
				
				
				
				
                
                
                return 1;
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_baseItemID(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                InvGameItem gen_to_be_invoked = (InvGameItem)translator.FastGetCSObj(L, 1);
                // baseItemID goes to Lua as an integer.
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.baseItemID);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_baseItem(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                InvGameItem gen_to_be_invoked = (InvGameItem)translator.FastGetCSObj(L, 1);
                // The referenced base item object is pushed through the translator.
                translator.Push(L, gen_to_be_invoked.baseItem);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_name(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                InvGameItem gen_to_be_invoked = (InvGameItem)translator.FastGetCSObj(L, 1);
                // The name is pushed as a Lua string.
                LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.name);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_statMultiplier(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                InvGameItem gen_to_be_invoked = (InvGameItem)translator.FastGetCSObj(L, 1);
                // statMultiplier is pushed as a Lua number.
                LuaDLL.Lua.lua_pushnumber(L, gen_to_be_invoked.statMultiplier);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_color(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                InvGameItem gen_to_be_invoked = (InvGameItem)translator.FastGetCSObj(L, 1);
                // The Color value is pushed with the translator's push call for that struct type.
                translator.PushUnityEngineColor(L, gen_to_be_invoked.color);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_quality(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                InvGameItem gen_to_be_invoked = (InvGameItem)translator.FastGetCSObj(L, 1);
                // The Quality enum is pushed with its own push call on the translator.
                translator.PushInvGameItemQuality(L, gen_to_be_invoked.quality);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_itemLevel(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                InvGameItem gen_to_be_invoked = (InvGameItem)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.itemLevel);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_quality(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                InvGameItem gen_to_be_invoked = (InvGameItem)translator.FastGetCSObj(L, 1);
                // The new value at index 2 is converted to InvGameItem.Quality before it is
                // assigned.
                InvGameItem.Quality gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.quality = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // A setter leaves nothing on the stack for Lua, so it returns 0.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_itemLevel(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                InvGameItem gen_to_be_invoked = (InvGameItem)translator.FastGetCSObj(L, 1);
                // The Lua value at index 2 is converted with xlua_tointeger and stored as the item
                // level, with no type test first.
                gen_to_be_invoked.itemLevel = LuaDLL.Lua.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // As with quality, this setter returns no Lua results.
            return 0;
        }
		
		
		
		
    }
}
