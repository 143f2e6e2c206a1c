/*
 * Exposes MapTTPostcard to Lua through xLua. __Register fills the instance method table with
 * SetFriend and gives the class table a constructor, __CreateInstance. Each callback reads its
 * arguments from the Lua stack, calls the C# member and turns any thrown exception into a Lua
 * error that carries the exception text.
 */
using System;
using UnityEngine.EventSystems;
using UnityEngine;
using XLua;

namespace XLua.CSObjectWrap
{
    public class MapTTPostcardWrap
    {
        public MapTTPostcardWrap() {}
		
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(MapTTPostcard);
            // The method count of 1 matches the single RegisterFunc below, so adding or removing a
            // member means changing both together.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0, -1);
            
            
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetFriend", _m_SetFriend);
            
            Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Calling the class table from Lua passes the table itself as argument 1, so a
                // stack of exactly one means no constructor arguments. Any other count falls
                // through to the error below.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    MapTTPostcard gen_ret = new MapTTPostcard();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to MapTTPostcard constructor!");
        }
		
		
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int _m_SetFriend(IntPtr L)
		{
			try {
            
			
			    XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 holds the receiver of a colon call such as obj:SetFriend(t); a value of
                // another type makes the cast throw, which the catch reports to Lua.
                MapTTPostcard gen_to_be_invoked = (MapTTPostcard)translator.FastGetCSObj(L, 1);
                
                    // Argument 2 is converted to the FriendType enum by the translator before the
                    // call.
                    FriendType _friendType;translator.Get(L, 2, out _friendType);
                    
                    gen_to_be_invoked.SetFriend( _friendType );
                    
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
	}
}
