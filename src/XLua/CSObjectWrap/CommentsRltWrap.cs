/*
 * Exposes three enums and three classes to Lua through xLua, so Lua scripts can read enum values,
 * build enum values from numbers or names, create the classes, and read or write their fields.
 * Each wrapper's __Register is called with a Lua state. It first describes instance members
 * between BeginObjectRegister and EndObjectRegister, then static members and the constructor
 * between BeginClassRegister and EndClassRegister. Every callback finds the same ObjectTranslator
 * for its state through ObjectTranslatorPool. It reads arguments by stack index, with the target
 * object at index 1 and a new value at index 2. It returns how many values it pushed back to Lua,
 * and turns C# exceptions into Lua errors.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;

    /// <summary>
    /// Binds the CommentsRlt enum: its two named values become constants on the Lua class table,
    /// and __CastFrom converts a Lua number or string into the enum.
    /// </summary>
    public class CommentsRltWrap 
    {
        public static void __Register(System.IntPtr L)
        {
			// The translator is resolved per Lua state, so the same wrapper works with any state
			// registered in the pool.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			
			// The object half is registered empty; the four zeros mean enum values get no
			// metamethods, methods, getters or setters here.
			Utils.BeginObjectRegister(typeof(CommentsRlt), L, translator, 0, 0, 0, 0);
			
			Utils.EndObjectRegister(typeof(CommentsRlt), L, translator, null, null, null,
			    null, null);

			// The count 3 matches the entries registered below: Succ, Failed and __CastFrom. The
			// null creator means Lua cannot construct a CommentsRlt directly.
			Utils.BeginClassRegister(typeof(CommentsRlt), L, null, 3, 0, 0);
			// Placing each value in the class table lets Lua read CommentsRlt.Succ as a ready enum
			// object instead of a raw number.
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "Succ", CommentsRlt.Succ);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "Failed", CommentsRlt.Failed);
			// __CastFrom is the one registered route from plain Lua values to this enum.
			Utils.RegisterFunc(L, Utils.CLS_GLOBAL_IDX, "__CastFrom", __CastFrom);
            // EndClassRegister closes the table opened by BeginClassRegister, so every class entry
            // must be registered before this call.
            Utils.EndClassRegister(typeof(CommentsRlt), L, translator);
        }
		
		
		/// <summary>
		/// The attribute lets this static method be handed to native Lua as a C function under
		/// ahead-of-time compilation.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L)
		{
		    // Only argument 1 is examined; extra arguments are ignored.
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			//only support cast from lua string or number
		    LuaTypes lua_type = XLua.LuaDLL.Lua.lua_type(L, 1);
			// Numbers are checked first, and strings are matched against member names next; every
			// other Lua type ends in the error branch.
			if(lua_type == LuaTypes.LUA_TNUMBER) 
			{
			    // The integer is cast straight to the enum without a range check. For example, 5
			    // yields (CommentsRlt)5 even when no member has that value.
			    translator.PushCommentsRlt(L, (CommentsRlt)XLua.LuaDLL.Lua.xlua_tointeger(L, 1));
			}
			else if (lua_type == LuaTypes.LUA_TSTRING)
			{
				// The comparison is exact, so "Succ" matches and "succ" or " Succ" falls through
				// to the error.
				if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Succ"))
				{
				    translator.PushCommentsRlt(L, CommentsRlt.Succ);
				}
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Failed"))
				{
				    translator.PushCommentsRlt(L, CommentsRlt.Failed);
				}
				else
				{
					// luaL_error raises a Lua error and does not return normally; the return only
					// satisfies the int signature.
					return XLua.LuaDLL.Lua.luaL_error(L, "invalid string for CommentsRlt!");
				}
			}
			else
			{
			    // The Lua type value is appended to the message so the caller can see what was
			    // passed, for example a table or nil.
			    return XLua.LuaDLL.Lua.luaL_error(L, "invalid lua type for CommentsRlt! Expect number or string, got + " + lua_type);
			}
			
            // Exactly one value, the converted enum, is left on the stack as the result.
            return 1;
        }
    }
	
    /// <summary>
    /// Binds the LanguageType enum in the same way: named constants on the class table plus a
    /// __CastFrom converter.
    /// </summary>
    public class LanguageTypeWrap 
    {
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			
			Utils.BeginObjectRegister(typeof(LanguageType), L, translator, 0, 0, 0, 0);
			
			Utils.EndObjectRegister(typeof(LanguageType), L, translator, null, null, null,
			    null, null);

			// 11 is the ten constants registered below plus __CastFrom; adding an enum member here
			// means adding a RegisterObject line and a string branch in __CastFrom.
			Utils.BeginClassRegister(typeof(LanguageType), L, null, 11, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "ZW", LanguageType.ZW);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "FTZW", LanguageType.FTZW);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "YW", LanguageType.YW);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "RW", LanguageType.RW);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "HW", LanguageType.HW);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "DY", LanguageType.DY);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "FY", LanguageType.FY);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "XBYY", LanguageType.XBYY);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "YDLY", LanguageType.YDLY);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "EY", LanguageType.EY);
			// Without this entry Lua could only use the ten predefined constants and could not
			// convert a stored number or name back to the enum.
			Utils.RegisterFunc(L, Utils.CLS_GLOBAL_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(LanguageType), L, translator);
        }
		
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			//only support cast from lua string or number
		    LuaTypes lua_type = XLua.LuaDLL.Lua.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER) 
			{
			    // Any integer is accepted and cast as is, so a value stored as a number
			    // round-trips even if it is not one of the ten named members.
			    translator.PushLanguageType(L, (LanguageType)XLua.LuaDLL.Lua.xlua_tointeger(L, 1));
			}
			else if (lua_type == LuaTypes.LUA_TSTRING)
			{
				// Each branch compares argument 1 with one member name in turn; the first exact
				// match is pushed, and order only matters for speed since the names are distinct.
				if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ZW"))
				{
				    translator.PushLanguageType(L, LanguageType.ZW);
				}
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "FTZW"))
				{
				    translator.PushLanguageType(L, LanguageType.FTZW);
				}
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "YW"))
				{
				    translator.PushLanguageType(L, LanguageType.YW);
				}
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "RW"))
				{
				    translator.PushLanguageType(L, LanguageType.RW);
				}
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "HW"))
				{
				    translator.PushLanguageType(L, LanguageType.HW);
				}
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "DY"))
				{
				    translator.PushLanguageType(L, LanguageType.DY);
				}
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "FY"))
				{
				    translator.PushLanguageType(L, LanguageType.FY);
				}
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "XBYY"))
				{
				    translator.PushLanguageType(L, LanguageType.XBYY);
				}
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "YDLY"))
				{
				    translator.PushLanguageType(L, LanguageType.YDLY);
				}
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "EY"))
				{
				    translator.PushLanguageType(L, LanguageType.EY);
				}
				else
				{
					// A string that matches none of the ten names is rejected here rather than
					// mapped to a default member.
					return XLua.LuaDLL.Lua.luaL_error(L, "invalid string for LanguageType!");
				}
			}
			else
			{
			    // Booleans, nil, tables and userdata all land here, including an enum object that
			    // is already converted.
			    return XLua.LuaDLL.Lua.luaL_error(L, "invalid lua type for LanguageType! Expect number or string, got + " + lua_type);
			}
			
            // One result is returned on both the numeric and the string path.
            return 1;
        }
    }
	
    /// <summary>
    /// Binds the LotteryType enum: six named constants and a __CastFrom converter that accepts a
    /// number or an exact member name.
    /// </summary>
    public class LotteryTypeWrap 
    {
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			
			Utils.BeginObjectRegister(typeof(LotteryType), L, translator, 0, 0, 0, 0);
			
			Utils.EndObjectRegister(typeof(LotteryType), L, translator, null, null, null,
			    null, null);

			// 7 counts the six constants registered below and __CastFrom.
			Utils.BeginClassRegister(typeof(LotteryType), L, null, 7, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "None", LotteryType.None);
			// The Lua key is the member name exactly as spelled in the enum, so Lua code must use
			// this same spelling.
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "ShagnShang", LotteryType.ShagnShang);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "ShangJi", LotteryType.ShangJi);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "DaJi", LotteryType.DaJi);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "ZhongJi", LotteryType.ZhongJi);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "ZhongPing", LotteryType.ZhongPing);
			Utils.RegisterFunc(L, Utils.CLS_GLOBAL_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(LotteryType), L, translator);
        }
		
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			//only support cast from lua string or number
		    LuaTypes lua_type = XLua.LuaDLL.Lua.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER) 
			{
			    // As with the other enums, the integer is cast without validation; for example, -1
			    // produces (LotteryType)-1.
			    translator.PushLotteryType(L, (LotteryType)XLua.LuaDLL.Lua.xlua_tointeger(L, 1));
			}
			else if (lua_type == LuaTypes.LUA_TSTRING)
			{
				// "None" is matched like any other name; it is not used as a fallback for unknown
				// strings.
				if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "None"))
				{
				    translator.PushLotteryType(L, LotteryType.None);
				}
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ShagnShang"))
				{
				    translator.PushLotteryType(L, LotteryType.ShagnShang);
				}
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ShangJi"))
				{
				    translator.PushLotteryType(L, LotteryType.ShangJi);
				}
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "DaJi"))
				{
				    translator.PushLotteryType(L, LotteryType.DaJi);
				}
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ZhongJi"))
				{
				    translator.PushLotteryType(L, LotteryType.ZhongJi);
				}
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ZhongPing"))
				{
				    translator.PushLotteryType(L, LotteryType.ZhongPing);
				}
				else
				{
					// Unknown names raise an error instead of returning None.
					return XLua.LuaDLL.Lua.luaL_error(L, "invalid string for LotteryType!");
				}
			}
			else
			{
			    return XLua.LuaDLL.Lua.luaL_error(L, "invalid lua type for LotteryType! Expect number or string, got + " + lua_type);
			}
			
            // The pushed enum is the only return value.
            return 1;
        }
    }
	
    /// <summary>
    /// Binds the EnvelopContent class: a parameterless constructor, the Execute method, and read
    /// and write access to targetRoot and four integer padding fields.
    /// </summary>
    public class EnvelopContentWrap 
    {
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(EnvelopContent);
			// The counts 0, 1, 5, 5 mean no metamethods, one method (Execute), five getters and
			// five setters, matching the registrations that follow.
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 5, 5);
			
			// METHOD_IDX entries are called with colon syntax, so the instance arrives at stack
			// index 1.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Execute", _m_Execute);
			
			// Getters and setters are registered under the same field names so that reading and
			// assigning the field in Lua both work.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "targetRoot", _g_get_targetRoot);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "padLeft", _g_get_padLeft);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "padRight", _g_get_padRight);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "padBottom", _g_get_padBottom);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "padTop", _g_get_padTop);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "targetRoot", _s_set_targetRoot);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "padLeft", _s_set_padLeft);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "padRight", _s_set_padRight);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "padBottom", _s_set_padBottom);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "padTop", _s_set_padTop);
			
			// Instance registration must end before class registration begins, because the class
			// table is set up separately.
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

			// Passing __CreateInstance makes the class table callable as a constructor.
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.EndClassRegister(type, L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // When the class table is called, it sits at stack index 1 itself, so a count of 1
                // means no user arguments were given. Any extra argument skips this branch and
                // reaches the invalid-arguments error.
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    EnvelopContent gen_ret = new EnvelopContent();
					// The new instance is pushed as a Lua object that refers to the C# object, so
					// later field access reaches this same instance.
					translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // Converting the exception to a Lua error keeps C# exceptions from unwinding
                // across the native Lua boundary; the message includes the exception's text.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument count is not 1; an exception in the constructor takes
            // the catch path instead.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to EnvelopContent constructor!");
            
        }
		
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Execute(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The object at index 1 is cast to EnvelopContent; if something else is passed,
                // the cast throws and the catch turns it into a Lua error.
                EnvelopContent gen_to_be_invoked = (EnvelopContent)translator.FastGetCSObj(L, 1);
            
            
                {
                    
                    // Execute takes no arguments, so any extra Lua arguments are ignored.
                    gen_to_be_invoked.Execute(  );
                    
                    
                    // Zero results, since Execute returns nothing.
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_targetRoot(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EnvelopContent gen_to_be_invoked = (EnvelopContent)translator.FastGetCSObj(L, 1);
                // targetRoot is a Transform reference, so it goes through the general Push rather
                // than an integer push.
                translator.Push(L, gen_to_be_invoked.targetRoot);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_padLeft(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EnvelopContent gen_to_be_invoked = (EnvelopContent)translator.FastGetCSObj(L, 1);
                // The padding fields are pushed as Lua integers via xlua_pushinteger.
                XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.padLeft);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_padRight(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EnvelopContent gen_to_be_invoked = (EnvelopContent)translator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.padRight);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_padBottom(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EnvelopContent gen_to_be_invoked = (EnvelopContent)translator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.padBottom);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_padTop(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EnvelopContent gen_to_be_invoked = (EnvelopContent)translator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.padTop);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_targetRoot(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EnvelopContent gen_to_be_invoked = (EnvelopContent)translator.FastGetCSObj(L, 1);
                // The value at index 2 is converted to a Transform by the translator, and the
                // converted result is stored in the field.
                gen_to_be_invoked.targetRoot = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters leave nothing on the stack, so they return 0.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_padLeft(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EnvelopContent gen_to_be_invoked = (EnvelopContent)translator.FastGetCSObj(L, 1);
                // The value at index 2 is read as an integer and stored directly, with no range
                // check on the padding.
                gen_to_be_invoked.padLeft = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_padRight(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EnvelopContent gen_to_be_invoked = (EnvelopContent)translator.FastGetCSObj(L, 1);
                // Same integer conversion as padLeft, applied to the right padding.
                gen_to_be_invoked.padRight = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_padBottom(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EnvelopContent gen_to_be_invoked = (EnvelopContent)translator.FastGetCSObj(L, 1);
                // Same integer conversion, applied to the bottom padding.
                gen_to_be_invoked.padBottom = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_padTop(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EnvelopContent gen_to_be_invoked = (EnvelopContent)translator.FastGetCSObj(L, 1);
                // Same integer conversion, applied to the top padding.
                gen_to_be_invoked.padTop = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
		
		
		
		
    }
	
	
    /// <summary>
    /// Binds the EquipItems class: a parameterless constructor and one read/write field, itemIDs,
    /// which is an int array.
    /// </summary>
    public class EquipItemsWrap 
    {
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(EquipItems);
			// The counts 0, 0, 1, 1 describe no metamethods, no methods, and one getter and one
			// setter for itemIDs.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 1, 1);
			
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "itemIDs", _g_get_itemIDs);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "itemIDs", _s_set_itemIDs);
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

			// The constructor follows the same rule as the other classes: exactly one stack slot,
			// the class table, is accepted.
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.EndClassRegister(type, L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Calling EquipItems with any argument fails with the invalid-arguments error
                // below.
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    EquipItems gen_ret = new EquipItems();
					translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to EquipItems constructor!");
            
        }
		
		
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_itemIDs(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EquipItems gen_to_be_invoked = (EquipItems)translator.FastGetCSObj(L, 1);
                // The int[] field is pushed through the general translator Push, like any other
                // object reference.
                translator.Push(L, gen_to_be_invoked.itemIDs);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_itemIDs(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EquipItems gen_to_be_invoked = (EquipItems)translator.FastGetCSObj(L, 1);
                // The translator converts the Lua value at index 2 to int[] before the assignment.
                gen_to_be_invoked.itemIDs = (int[])translator.GetObject(L, 2, typeof(int[]));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // No return values after assignment.
            return 0;
        }
		
		
		
		
    }
	
	
    /// <summary>
    /// Binds the EquipRandomItem class: a parameterless constructor and one read/write field,
    /// equipment, which is of type InvEquipment.
    /// </summary>
    public class EquipRandomItemWrap 
    {
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(EquipRandomItem);
			// As with EquipItems, one getter and one setter are declared, both for the equipment
			// field.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 1, 1);
			
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "equipment", _g_get_equipment);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "equipment", _s_set_equipment);
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.EndClassRegister(type, L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only a bare call with no arguments constructs an instance; the InvEquipment
                // field is then set through the setter.
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    EquipRandomItem gen_ret = new EquipRandomItem();
					translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to EquipRandomItem constructor!");
            
        }
		
		
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_equipment(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EquipRandomItem gen_to_be_invoked = (EquipRandomItem)translator.FastGetCSObj(L, 1);
                // The equipment value is pushed through the translator, so Lua receives whatever
                // representation the translator uses for InvEquipment.
                translator.Push(L, gen_to_be_invoked.equipment);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_equipment(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EquipRandomItem gen_to_be_invoked = (EquipRandomItem)translator.FastGetCSObj(L, 1);
                // The value at index 2 is converted to InvEquipment and then cast. A failed
                // conversion or cast raises an exception, which the catch reports as a Lua error.
                gen_to_be_invoked.equipment = (InvEquipment)translator.GetObject(L, 2, typeof(InvEquipment));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Zero results: setters only change the field.
            return 0;
        }
		
		
		
		
    }
	
	
}
