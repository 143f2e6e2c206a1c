/*
 * Exposes the static members of PackageModel to Lua scripts through xLua. __Register builds a
 * class table whose entries point at the static callbacks below, so scripts call
 * PackageModel.Name(...) and read or assign PackageModel.OnGetPackageInfo. Each callback reads its
 * arguments from the Lua stack starting at index 1, converts them to C# values, calls the matching
 * PackageModel member, pushes any result back and returns how many values it pushed. The Add
 * callbacks pick an overload by argument count and type, while the other callbacks convert index 1
 * without checks. Every callback catches C# exceptions and turns them into Lua errors, so a
 * failure inside PackageModel surfaces in the calling script instead of unwinding through native
 * Lua code.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

using System;
using XLua;
using System.Collections.Generic;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    /// <summary>
    /// Has no fields, so each callback works only through its Lua state argument and PackageModel's
    /// static members.
    /// </summary>
    public class PackageModelWrap 
    {
		/// <summary>
		/// Resolves the translator bound to L, then registers in a fixed order: the object section
		/// first, then the class section. New RegisterFunc calls for this type belong between
		/// BeginClassRegister and EndClassRegister.
		/// </summary>
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(PackageModel);
			// All the counts here are zero and every slot passed to EndObjectRegister is null, so
			// this wrapper gives PackageModel instances in Lua no methods, fields or indexers.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(type, L, translator, null, null, null,
			    null, null);

		    // Passes __CreateInstance as the constructor that Lua reaches through the PackageModel
		    // class table.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 23, 1, 1);
			// Each CLS_IDX entry maps a Lua-visible name to a static callback; the string is the
			// name scripts use, while the callback's own name is referenced only here.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetPackageInfoReq", _m_GetPackageInfoReq_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "IsHaveFood", _m_IsHaveFood_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "IsHaveEgg", _m_IsHaveEgg_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "AddGoodsItem", _m_AddGoodsItem_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "AddFoodItem", _m_AddFoodItem_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "AddLuckItem", _m_AddLuckItem_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "AddToolItem", _m_AddToolItem_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "AddSpecialtyItem", _m_AddSpecialtyItem_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "IsHaveGoods", _m_IsHaveGoods_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetGoodsItemByGid", _m_GetGoodsItemByGid_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetFoodItemByGid", _m_GetFoodItemByGid_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetLuckItemByGid", _m_GetLuckItemByGid_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetToolsItemByGid", _m_GetToolsItemByGid_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetSpecialtyItemByGid", _m_GetSpecialtyItemByGid_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetTreasureItemByGid", _m_GetTreasureItemByGid_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "QueryGoodsByGid", _m_QueryGoodsByGid_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetFoodList", _m_GetFoodList_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetLuckList", _m_GetLuckList_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetToolList", _m_GetToolList_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetSpecialtyList", _m_GetSpecialtyList_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetSpriteEggList", _m_GetSpriteEggList_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetMapList", _m_GetMapList_xlua_st_);
			
			
			// OnGetPackageInfo is registered under one name at both GETTER_IDX and SETTER_IDX, so
			// reading it in Lua runs the getter and assigning it runs the setter.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "OnGetPackageInfo", _g_get_OnGetPackageInfo);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "OnGetPackageInfo", _s_set_OnGetPackageInfo);            
			
			
			Utils.EndClassRegister(type, L, translator);
		}
		
		
		/// <summary>
		/// MonoPInvokeCallback marks each static callback as callable from native Lua code under
		/// ahead-of-time compilation such as IL2CPP; without it those platforms cannot hand the
		/// method to the Lua library.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Accepts exactly one value on the stack and never reads it. Example: a stack
				// holding 1 value builds the object and returns 1, while a stack holding 2 values
				// takes the error branch and nothing is created.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					PackageModel __cl_gen_ret = new PackageModel();
					// Pushes the new object so it is the single result, matching the return 1
					// below.
					translator.Push(L, __cl_gen_ret);
					
				}
				else
				{
					// luaL_error raises the Lua error itself and does not come back; its result is
					// returned only to satisfy the int signature.
					return LuaAPI.luaL_error(L, "invalid arguments to PackageModel constructor!");
				}
				
				return 1;
			}
			catch(System.Exception __gen_e) {
				// The message is the prefix followed by the exception's ToString text, which
				// includes its type, message and stack trace, so the script sees where in C# the
				// failure happened.
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
        }
        
        
        /// <summary>
        /// Reads no arguments, so anything a script passes is ignored; it calls
        /// PackageModel.GetPackageInfoReq and returns 0, leaving Lua with no results.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetPackageInfoReq_xlua_st_(RealStatePtr L)
        {
            
            try {
                
                    PackageModel.GetPackageInfoReq(  );
                    
                    
                    
                    return 0;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Takes no arguments and hands back exactly one Lua boolean; values passed from Lua are
        /// left on the stack unread.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_IsHaveFood_xlua_st_(RealStatePtr L)
        {
            
            try {
                
                    
                    {
                        bool __cl_gen_ret = PackageModel.IsHaveFood(  );
                        LuaAPI.lua_pushboolean(L, __cl_gen_ret);
                        
                    }
                    
                    
                    return 1;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Same shape as the food check: any Lua arguments are ignored and one boolean is returned.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_IsHaveEgg_xlua_st_(RealStatePtr L)
        {
            
            try {
                
                    
                    {
                        bool __cl_gen_ret = PackageModel.IsHaveEgg(  );
                        LuaAPI.lua_pushboolean(L, __cl_gen_ret);
                        
                    }
                    
                    
                    return 1;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Chooses between PackageModel's two AddGoodsItem overloads by argument count and type.
        /// Example: AddGoodsItem(1001, 3) passes the first test and calls the two-argument form;
        /// AddGoodsItem(1001) passes the second and calls the one-argument form;
        /// AddGoodsItem("1001") or AddGoodsItem(1, 2, 3) passes neither and ends in the
        /// invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AddGoodsItem_xlua_st_(RealStatePtr L)
        {
            
            try {
            
                // For these static calls the stack top equals the number of arguments the script
                // passed, since index 1 is already the first argument.
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // lua_type checks the stored type tag, so a numeric string such as "5" is rejected
                // here even though Lua would coerce it in arithmetic.
                if(gen_param_count == 2&& LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER) 
                {
                    int gid = LuaAPI.xlua_tointeger(L, 1);
                    int count = LuaAPI.xlua_tointeger(L, 2);
                    
                    PackageModel.AddGoodsItem( gid, count );
                    
                    
                    
                    // Returns 0 because the call yields no values to Lua.
                    return 0;
                }
                if(gen_param_count == 1&& LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER) 
                {
                    int gid = LuaAPI.xlua_tointeger(L, 1);
                    
                    PackageModel.AddGoodsItem( gid );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            // Reached only when neither branch matched, because each branch returns and an
            // exception returns from the catch; the message names the method so the script can
            // tell which call was rejected.
            return LuaAPI.luaL_error(L, "invalid arguments to PackageModel.AddGoodsItem!");
        }
        
        /// <summary>
        /// Dispatches like the goods version: two numbers call AddFoodItem(gid, count), one number
        /// calls AddFoodItem(gid), and any other shape falls through to the error below.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AddFoodItem_xlua_st_(RealStatePtr L)
        {
            
            try {
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // The two tests require counts of 2 and 1, so they never overlap and their order
                // does not change which branch a call takes.
                if(gen_param_count == 2&& LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER) 
                {
                    int gid = LuaAPI.xlua_tointeger(L, 1);
                    int count = LuaAPI.xlua_tointeger(L, 2);
                    
                    PackageModel.AddFoodItem( gid, count );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 1&& LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER) 
                {
                    int gid = LuaAPI.xlua_tointeger(L, 1);
                    
                    PackageModel.AddFoodItem( gid );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            // Only argument shapes that match neither test reach this error.
            return LuaAPI.luaL_error(L, "invalid arguments to PackageModel.AddFoodItem!");
        }
        
        /// <summary>
        /// Adds a luck item through the same count-and-type dispatch used by the other Add
        /// callbacks.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AddLuckItem_xlua_st_(RealStatePtr L)
        {
            
            try {
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Both positions are type-checked before either is converted, so a non-number
                // count does not fall back to the one-argument form; AddLuckItem(7, nil) has two
                // values on the stack and fails.
                if(gen_param_count == 2&& LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER) 
                {
                    int gid = LuaAPI.xlua_tointeger(L, 1);
                    int count = LuaAPI.xlua_tointeger(L, 2);
                    
                    PackageModel.AddLuckItem( gid, count );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 1&& LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER) 
                {
                    int gid = LuaAPI.xlua_tointeger(L, 1);
                    
                    PackageModel.AddLuckItem( gid );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to PackageModel.AddLuckItem!");
        }
        
        /// <summary>
        /// Adds a tool item; note the Lua name is AddToolItem while the lookup below is
        /// GetToolsItemByGid, so scripts must use each spelling as registered.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AddToolItem_xlua_st_(RealStatePtr L)
        {
            
            try {
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Two numeric arguments select the gid-and-count form.
                if(gen_param_count == 2&& LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER) 
                {
                    int gid = LuaAPI.xlua_tointeger(L, 1);
                    int count = LuaAPI.xlua_tointeger(L, 2);
                    
                    PackageModel.AddToolItem( gid, count );
                    
                    
                    
                    return 0;
                }
                // A single numeric argument selects the gid-only form.
                if(gen_param_count == 1&& LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER) 
                {
                    int gid = LuaAPI.xlua_tointeger(L, 1);
                    
                    PackageModel.AddToolItem( gid );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to PackageModel.AddToolItem!");
        }
        
        /// <summary>
        /// Adds a specialty item using the same two-way dispatch; a call with zero arguments
        /// matches neither branch and raises the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AddSpecialtyItem_xlua_st_(RealStatePtr L)
        {
            
            try {
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Both values must carry the number tag; a boolean or table in either slot skips
                // this branch.
                if(gen_param_count == 2&& LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER) 
                {
                    int gid = LuaAPI.xlua_tointeger(L, 1);
                    int count = LuaAPI.xlua_tointeger(L, 2);
                    
                    PackageModel.AddSpecialtyItem( gid, count );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 1&& LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER) 
                {
                    int gid = LuaAPI.xlua_tointeger(L, 1);
                    
                    PackageModel.AddSpecialtyItem( gid );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to PackageModel.AddSpecialtyItem!");
        }
        
        /// <summary>
        /// Unlike the Add callbacks, this one checks neither argument count nor type: it converts
        /// whatever sits at index 1, ignores anything after it and pushes one boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_IsHaveGoods_xlua_st_(RealStatePtr L)
        {
            
            try {
                
                    int gid = LuaAPI.xlua_tointeger(L, 1);
                    
                    {
                        bool __cl_gen_ret = PackageModel.IsHaveGoods( gid );
                        LuaAPI.lua_pushboolean(L, __cl_gen_ret);
                        
                    }
                    
                    
                    return 1;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Converts index 1 without a type check and pushes the returned GoodsItem through the
        /// translator, which wraps C# objects for Lua; when no exception occurs it reports one
        /// result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetGoodsItemByGid_xlua_st_(RealStatePtr L)
        {
            
            try {
                // The translator is looked up from the pool by the state pointer on each call,
                // since a static callback holds no reference to it.
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    int gid = LuaAPI.xlua_tointeger(L, 1);
                    
                    GoodsItem __cl_gen_ret = PackageModel.GetGoodsItemByGid( gid );
                    translator.Push(L, __cl_gen_ret);
                        
                    
                    
                    return 1;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Same lookup pattern as the goods version, returning the FoodItem that PackageModel gives
        /// for the gid.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetFoodItemByGid_xlua_st_(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    int gid = LuaAPI.xlua_tointeger(L, 1);
                    
                    FoodItem __cl_gen_ret = PackageModel.GetFoodItemByGid( gid );
                    translator.Push(L, __cl_gen_ret);
                        
                    
                    
                    return 1;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Returns the LuckItem for the gid at index 1, pushed as a single result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetLuckItemByGid_xlua_st_(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    int gid = LuaAPI.xlua_tointeger(L, 1);
                    
                    LuckItem __cl_gen_ret = PackageModel.GetLuckItemByGid( gid );
                    translator.Push(L, __cl_gen_ret);
                        
                    
                    
                    return 1;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Lua calls this as GetToolsItemByGid; it pushes the ToolsItem that PackageModel returns.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetToolsItemByGid_xlua_st_(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    int gid = LuaAPI.xlua_tointeger(L, 1);
                    
                    ToolsItem __cl_gen_ret = PackageModel.GetToolsItemByGid( gid );
                    translator.Push(L, __cl_gen_ret);
                        
                    
                    
                    return 1;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Returns the SpecialtyItem for the gid at index 1; extra arguments are ignored.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetSpecialtyItemByGid_xlua_st_(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    int gid = LuaAPI.xlua_tointeger(L, 1);
                    
                    SpecialtyItem __cl_gen_ret = PackageModel.GetSpecialtyItemByGid( gid );
                    translator.Push(L, __cl_gen_ret);
                        
                    
                    
                    return 1;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Returns the TreasureItem for the gid; there is no matching Add callback for this
        /// category in the registrations above.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetTreasureItemByGid_xlua_st_(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    int gid = LuaAPI.xlua_tointeger(L, 1);
                    
                    TreasureItem __cl_gen_ret = PackageModel.GetTreasureItemByGid( gid );
                    translator.Push(L, __cl_gen_ret);
                        
                    
                    
                    return 1;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Calls PackageModel.QueryGoodsByGid, a separate method from GetGoodsItemByGid although
        /// both yield a GoodsItem, so the name a script uses decides which C# method runs.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_QueryGoodsByGid_xlua_st_(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    int gid = LuaAPI.xlua_tointeger(L, 1);
                    
                    GoodsItem __cl_gen_ret = PackageModel.QueryGoodsByGid( gid );
                    translator.Push(L, __cl_gen_ret);
                        
                    
                    
                    return 1;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Takes no arguments and pushes a FoodData object, not a Lua table, so scripts reach its
        /// contents through the translator's wrapping of that type.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetFoodList_xlua_st_(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    
                    {
                        FoodData __cl_gen_ret = PackageModel.GetFoodList(  );
                        translator.Push(L, __cl_gen_ret);
                            
                    }
                    
                    
                    return 1;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Pushes the LuckData that PackageModel returns as the only result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetLuckList_xlua_st_(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    
                    {
                        LuckData __cl_gen_ret = PackageModel.GetLuckList(  );
                        translator.Push(L, __cl_gen_ret);
                            
                    }
                    
                    
                    return 1;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Lua name is GetToolList; the pushed value is a ToolsData object.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetToolList_xlua_st_(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    
                    {
                        ToolsData __cl_gen_ret = PackageModel.GetToolList(  );
                        translator.Push(L, __cl_gen_ret);
                            
                    }
                    
                    
                    return 1;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Pushes the SpecialtyData that PackageModel returns; stack arguments are not read.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetSpecialtyList_xlua_st_(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    
                    {
                        SpecialtyData __cl_gen_ret = PackageModel.GetSpecialtyList(  );
                        translator.Push(L, __cl_gen_ret);
                            
                    }
                    
                    
                    return 1;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Pushes the List&lt;SpriteItem&gt; through the same translator path as any other C#
        /// object.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetSpriteEggList_xlua_st_(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    
                    {
                        System.Collections.Generic.List<SpriteItem> __cl_gen_ret = PackageModel.GetSpriteEggList(  );
                        translator.Push(L, __cl_gen_ret);
                            
                    }
                    
                    
                    return 1;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Pushes the List&lt;SmallItem&gt; that PackageModel returns as a single result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetMapList_xlua_st_(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    
                    {
                        System.Collections.Generic.List<SmallItem> __cl_gen_ret = PackageModel.GetMapList(  );
                        translator.Push(L, __cl_gen_ret);
                            
                    }
                    
                    
                    return 1;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        /// <summary>
        /// Runs when a script reads PackageModel.OnGetPackageInfo; it pushes the current delegate
        /// value and reports one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_OnGetPackageInfo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				translator.Push(L, PackageModel.OnGetPackageInfo);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Placed after the try, so it is reached only when Push did not throw.
            return 1;
        }
        
        /// <summary>
        /// Runs when a script assigns PackageModel.OnGetPackageInfo; the assigned value arrives at
        /// index 1 and the translator converts it into an Action&lt;bool,string&gt;, so a Lua
        /// function stored here is called with a boolean and a string when C# invokes the delegate.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_OnGetPackageInfo(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // Plain assignment replaces the whole delegate instead of adding to it, so one Lua
			    // assignment drops every handler attached before.
			    PackageModel.OnGetPackageInfo = translator.GetDelegate<System.Action<bool,string>>(L, 1);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Returns 0 because an assignment produces no Lua values.
            return 0;
        }
		
		
    }
}
