/*
 * Exposes InvEquipment to Lua. __Register attaches five instance methods and a read-only
 * equippedItems getter to the type's metatable and installs __CreateInstance as the constructor.
 * Each callback looks up the translator for the state, reads the target object from stack index 1
 * and its arguments from index 2 onward, then calls the C# member and pushes one result. Unequip
 * and HasEquipped choose between an item overload and a slot overload by testing argument 2. Every
 * callback catches C# exceptions and turns them into Lua errors.
 */
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    public class InvEquipmentWrap
    {
        public static void __Register(IntPtr L)
        {
        	// The translator is looked up per Lua state; it converts values between the Lua stack
        	// and C# objects for this registration.
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(InvEquipment);
			// The counts presize the metatable: no metamethods, 5 methods, 1 getter and 0 setters,
			// which matches the registrations that follow.
			Utils.BeginObjectRegister(type, L, translator, 0, 5, 1, 0);
			
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Replace", _m_Replace);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Equip", _m_Equip);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Unequip", _m_Unequip);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "HasEquipped", _m_HasEquipped);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetItem", _m_GetItem);
			
			// equippedItems gets a GETTER_IDX entry but no SETTER_IDX entry, so this wrapper gives
			// Lua no way to assign it.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "equippedItems", _g_get_equippedItems);
            
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

		    // The class table gets one field and no static getters or setters; __CreateInstance
		    // runs when Lua calls the class.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.EndClassRegister(type, L, translator);
        }
		
		
		/// <summary>
		/// Lets this static method be handed to native Lua as a lua_CSFunction on ahead-of-time
		/// platforms.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// The class table sits at index 1, so a top of 1 means the constructor got no
				// arguments; any other count reaches the error at the end.
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					
					InvEquipment gen_ret = new InvEquipment();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// Turns the C# exception into a Lua error that carries the exception text, so it
				// does not unwind through native Lua frames.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
			return LuaDLL.Lua.luaL_error(L, "invalid arguments to InvEquipment constructor!");
            
        }
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Replace(IntPtr L)
        {
            try {
            
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // Index 1 holds the object the method was called on, as with Lua's
                // obj:Replace(slot, item).
                InvEquipment gen_to_be_invoked = (InvEquipment)translator.FastGetCSObj(L, 1);
                // The slot comes from index 2 and the item from index 3; unlike Unequip, neither
                // the argument count nor the types are tested before the call.
                InvBaseItem.Slot __cs_slot;translator.Get(L, 2, out __cs_slot);
                InvGameItem gen_param1 = (InvGameItem)translator.GetObject(L, 3, typeof(InvGameItem));
                
				
                
                    InvGameItem gen_ret = gen_to_be_invoked.Replace( __cs_slot, gen_param1 );
                    // The returned InvGameItem is the single Lua result, hence the return of 1.
                    translator.Push(L, gen_ret);
                    
				
				
				
				
				
				
                
                
                return 1;
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Equip(IntPtr L)
        {
            try {
            
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                InvEquipment gen_to_be_invoked = (InvEquipment)translator.FastGetCSObj(L, 1);
                // Argument 2 is read as an InvGameItem with no count or type test beforehand.
                InvGameItem gen_param0 = (InvGameItem)translator.GetObject(L, 2, typeof(InvGameItem));
                
				
                
                    InvGameItem gen_ret = gen_to_be_invoked.Equip( gen_param0 );
                    translator.Push(L, gen_ret);
                    
				
				
				
				
				
				
                
                
                return 1;
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Unequip(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                InvEquipment gen_to_be_invoked = (InvEquipment)translator.FastGetCSObj(L, 1);
            
			
                // The count includes the object at index 1, so one Lua argument gives 2.
                int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            
                // The overloads are tried in order: an InvGameItem at index 2 selects
                // Unequip(InvGameItem), else a value assignable to Slot selects Unequip(Slot). For
                // example, obj:Unequip(item) takes this branch.
                if(gen_param_count == 2&& translator.Assignable<InvGameItem>(L, 2)) 
                {
                    InvGameItem gen_param0 = (InvGameItem)translator.GetObject(L, 2, typeof(InvGameItem));
                    
                    InvGameItem gen_ret = gen_to_be_invoked.Unequip( gen_param0 );
                    translator.Push(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                // The slot overload is reached only when argument 2 is not assignable to
                // InvGameItem.
                if(gen_param_count == 2&& translator.Assignable<InvBaseItem.Slot>(L, 2)) 
                {
                    InvBaseItem.Slot __cs_slot;translator.Get(L, 2, out __cs_slot);
                    
                    InvGameItem gen_ret = gen_to_be_invoked.Unequip( __cs_slot );
                    translator.Push(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached when the count is not 2 or when argument 2 matches neither overload.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to InvEquipment.Unequip!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_HasEquipped(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                InvEquipment gen_to_be_invoked = (InvEquipment)translator.FastGetCSObj(L, 1);
            
			
                int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            
                // Uses the same item-then-slot dispatch as Unequip, but the result goes back as a
                // Lua boolean.
                if(gen_param_count == 2&& translator.Assignable<InvGameItem>(L, 2)) 
                {
                    InvGameItem gen_param0 = (InvGameItem)translator.GetObject(L, 2, typeof(InvGameItem));
                    
                    bool gen_ret = gen_to_be_invoked.HasEquipped( gen_param0 );
                    // The bool is pushed as a native Lua boolean rather than as a translated
                    // object.
                    LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 2&& translator.Assignable<InvBaseItem.Slot>(L, 2)) 
                {
                    InvBaseItem.Slot __cs_slot;translator.Get(L, 2, out __cs_slot);
                    
                    bool gen_ret = gen_to_be_invoked.HasEquipped( __cs_slot );
                    LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to InvEquipment.HasEquipped!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetItem(IntPtr L)
        {
            try {
            
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                InvEquipment gen_to_be_invoked = (InvEquipment)translator.FastGetCSObj(L, 1);
                // Only a slot is read, from index 2; no count or type test guards the call.
                InvBaseItem.Slot __cs_slot;translator.Get(L, 2, out __cs_slot);
                
				
                
                    InvGameItem gen_ret = gen_to_be_invoked.GetItem( __cs_slot );
                    translator.Push(L, gen_ret);
                    
				
				
				
				
				
				
                
                
                return 1;
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_equippedItems(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                InvEquipment gen_to_be_invoked = (InvEquipment)translator.FastGetCSObj(L, 1);
                // The equippedItems value is pushed through the translator as one value, which the
                // return of 1 reports.
                translator.Push(L, gen_to_be_invoked.equippedItems);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
		
        
		
    }
}
