/*
 * Exposes FriendPlotChat to Lua through xLua. __Register builds the instance metatable with a
 * getter and a setter for each of titleLbid, contentLbid and chatLbidList, then a class table
 * whose call runs __CreateInstance. Every callback finds the ObjectTranslator for the calling Lua
 * state, reads the target object from stack slot 1, and turns any C# exception into a Lua error.
 * Setters take the new value from slot 2 and then write the changed object back into slot 1 with
 * Update.
 */
using System;
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class FriendPlotChatWrap
    {
        
        
        
        
        
        
        /// <summary>
        /// Registration runs in a fixed order: BeginObjectRegister, then the getter and setter
        /// entries, then EndObjectRegister, and only after that the class table. The instance side
        /// must be finished before BeginClassRegister starts.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(FriendPlotChat);
			
			
			// The numbers are the counts of metamethods, methods, getters and setters (0, 0, 3,
			// 3), and they match the registrations below. Adding or removing a member means
			// updating these counts together with the RegisterFunc calls.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 3, 3, -1);
			
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "titleLbid", _g_get_titleLbid);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "contentLbid", _g_get_contentLbid);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "chatLbidList", _g_get_chatLbidList);

            Utils.RegisterFunc(L, Utils.SETTER_IDX, "titleLbid", _s_set_titleLbid);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "contentLbid", _s_set_contentLbid);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "chatLbidList", _s_set_chatLbidList);
            
			Utils.EndObjectRegister(type, L, translator, null, null, null, 
			    null, null);

		    // The class table gets __CreateInstance as its constructor, and it has no static
		    // fields or functions besides that.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			Utils.EndClassRegister(type, L, translator);
        }
        
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				if(LuaAPI.lua_gettop(L) == 1)
				{
					FriendPlotChat __cs_ret = new FriendPlotChat();
					translator.Push(L, __cs_ret);
                    return 1;
				}
				
			}
			catch(Exception __gen_e) {
				// luaL_error raises a Lua error carrying the exception text, so the return
				// statement only satisfies the int signature.
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
            
            return LuaAPI.luaL_error(L, "invalid arguments to FriendPlotChat constructor!");
        }
        
		
        
		
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_titleLbid(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FriendPlotChat gen_to_be_invoked;
                translator.Get(L, 1, out gen_to_be_invoked);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.titleLbid);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_contentLbid(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FriendPlotChat gen_to_be_invoked;
                translator.Get(L, 1, out gen_to_be_invoked);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.contentLbid);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_chatLbidList(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FriendPlotChat gen_to_be_invoked;
                translator.Get(L, 1, out gen_to_be_invoked);
                // The list is pushed through the translator as a C# object, not as integers.
                translator.Push(L, gen_to_be_invoked.chatLbidList);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_titleLbid(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FriendPlotChat gen_to_be_invoked;
                translator.Get(L, 1, out gen_to_be_invoked);
                gen_to_be_invoked.titleLbid = LuaAPI.xlua_tointeger(L, 2);
                // Update runs after the field is assigned and stores gen_to_be_invoked back into
                // stack slot 1. If this call were moved before the assignment, the Lua-side value
                // would not see the change.
                translator.Update(L, 1, gen_to_be_invoked);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_contentLbid(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FriendPlotChat gen_to_be_invoked;
                translator.Get(L, 1, out gen_to_be_invoked);
                gen_to_be_invoked.contentLbid = LuaAPI.xlua_tointeger(L, 2);
                translator.Update(L, 1, gen_to_be_invoked);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_chatLbidList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FriendPlotChat gen_to_be_invoked;
                translator.Get(L, 1, out gen_to_be_invoked);
                // The translator converts slot 2 to List<int>, and the cast follows. If the
                // conversion or the cast fails, the exception becomes a Lua error through the
                // catch.
                gen_to_be_invoked.chatLbidList = (System.Collections.Generic.List<int>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<int>));
                translator.Update(L, 1, gen_to_be_invoked);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
