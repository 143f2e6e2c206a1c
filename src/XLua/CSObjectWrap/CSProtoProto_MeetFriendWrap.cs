/*
 * Exposes CSProto.Proto_MeetFriend objects to Lua through xLua, so scripts can create one and read
 * or write its type, IncreaseFavor, Luck and CurrentFavor members as if they were table fields.
 * __Register must run against a Lua state before any script uses the type. It binds one getter and
 * one setter callback per member into the object metatable, and it installs __CreateInstance as
 * the constructor on the class table. Each callback looks up the state's ObjectTranslator, takes
 * the target object from stack slot 1, and turns any C# exception into a Lua error.
 */
using System;
using UnityEngine;
using XLua;

namespace XLua.CSObjectWrap
{
    public class CSProtoProto_MeetFriendWrap
    {
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(CSProto.Proto_MeetFriend);
			// The trailing numbers presize the registration tables: no metamethods, no methods,
			// four getters and four setters. They match the RegisterFunc calls that follow, so
			// adding a member means raising the counts here too.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 4, 4, -1);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "type", _g_get_type);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IncreaseFavor", _g_get_IncreaseFavor);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Luck", _g_get_Luck);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentFavor", _g_get_CurrentFavor);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "type", _s_set_type);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "IncreaseFavor", _s_set_IncreaseFavor);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Luck", _s_set_Luck);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurrentFavor", _s_set_CurrentFavor);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Registers __CreateInstance so that calling the class from Lua builds a new object.
		    // The type has no static getters or setters, which is why those two counts are zero.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.EndClassRegister(type, L, translator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A stack of exactly one value means the call carried no constructor arguments.
                // With any argument the count is higher, this branch is skipped, and the
                // invalid-arguments error below is raised.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    CSProto.Proto_MeetFriend gen_ret = new CSProto.Proto_MeetFriend();
                    // Push hands the new object to Lua through the translator, and returning 1
                    // tells Lua that one result is on the stack.
                    translator.Push(L, gen_ret);
                    return 1;
                }
			} 
			catch(System.Exception gen_e) {
				// luaL_error raises a Lua error carrying the exception text, so the script sees
				// the failure through pcall or as a script error.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to CSProto.Proto_MeetFriend constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_type(System.IntPtr L)
        {
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 holds the userdata the field was read from. FastGetCSObj maps it back to
                // its C# object, and if the object is some other type, the cast throws into the
                // catch below.
                CSProto.Proto_MeetFriend gen_to_be_invoked = (CSProto.Proto_MeetFriend)translator.FastGetCSObj(L, 1);
                // The enum value goes through the translator's Push rather than a raw integer
                // push, so Lua receives it in the translator's form for Proto_FriendType.
                translator.Push(L, gen_to_be_invoked.type);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IncreaseFavor(System.IntPtr L)
        {
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.Proto_MeetFriend gen_to_be_invoked = (CSProto.Proto_MeetFriend)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.IncreaseFavor);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Luck(System.IntPtr L)
        {
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.Proto_MeetFriend gen_to_be_invoked = (CSProto.Proto_MeetFriend)translator.FastGetCSObj(L, 1);
                // Luck reaches Lua as a boolean, so scripts test it against true or false, not
                // against numbers.
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.Luck);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentFavor(System.IntPtr L)
        {
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.Proto_MeetFriend gen_to_be_invoked = (CSProto.Proto_MeetFriend)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.CurrentFavor);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_type(System.IntPtr L)
        {
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.Proto_MeetFriend gen_to_be_invoked = (CSProto.Proto_MeetFriend)translator.FastGetCSObj(L, 1);
                // Slot 2 holds the value being assigned, and Get converts it to Proto_FriendType
                // before it is stored.
                CSProto.Proto_FriendType gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.type = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters leave nothing on the stack, so they report zero results.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_IncreaseFavor(System.IntPtr L)
        {
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.Proto_MeetFriend gen_to_be_invoked = (CSProto.Proto_MeetFriend)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.IncreaseFavor = LuaDLL.Lua.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Luck(System.IntPtr L)
        {
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.Proto_MeetFriend gen_to_be_invoked = (CSProto.Proto_MeetFriend)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truthiness, where only nil and false give false.
                // Assigning 0 from Lua therefore sets Luck to true.
                gen_to_be_invoked.Luck = LuaDLL.Lua.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_CurrentFavor(System.IntPtr L)
        {
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.Proto_MeetFriend gen_to_be_invoked = (CSProto.Proto_MeetFriend)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CurrentFavor = LuaDLL.Lua.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
	}
}
