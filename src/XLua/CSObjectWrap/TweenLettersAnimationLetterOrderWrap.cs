/*
 * Exposes the TweenLetters.AnimationLetterOrder enum to Lua as a class table that holds its
 * Forward, Reverse and Random constants and a __CastFrom function. __Register fills that table for
 * one Lua state. __CastFrom then turns a Lua number or constant name back into the enum through
 * that state's translator.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using System;
using UnityEngine;

namespace XLua.CSObjectWrap
{
using Utils = XLua.Utils;
    public class TweenLettersAnimationLetterOrderWrap 
    {
        
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(TweenLetters.AnimationLetterOrder);
			// No instance methods, fields or properties are registered, so the object side gets
			// zero counts here and null callbacks in EndObjectRegister.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The 4 matches the entries added before EndClassRegister: three constants plus
		    // __CastFrom.
		    Utils.BeginClassRegister(type, L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Forward", TweenLetters.AnimationLetterOrder.Forward);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Reverse", TweenLetters.AnimationLetterOrder.Reverse);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Random", TweenLetters.AnimationLetterOrder.Random);
            			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(type, L, translator);
        }
		
		/// <summary>
		/// The attribute lets native Lua call this static method in AOT builds. Lua passes the
		/// value to convert at stack index 1.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
			    // A number is cast straight to the enum with no range check, so any integer
			    // becomes a value of the type.
			    translator.PushTweenLettersAnimationLetterOrder(L, (TweenLetters.AnimationLetterOrder)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
			{
			    if(LuaAPI.xlua_is_eq_str(L, 1, "Forward"))
                {
                    translator.PushTweenLettersAnimationLetterOrder(L, TweenLetters.AnimationLetterOrder.Forward);
                }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Reverse"))
                {
                    translator.PushTweenLettersAnimationLetterOrder(L, TweenLetters.AnimationLetterOrder.Reverse);
                }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Random"))
                {
                    translator.PushTweenLettersAnimationLetterOrder(L, TweenLetters.AnimationLetterOrder.Random);
                }
			    else
			    {
			        // A string matching none of the three names raises a Lua error instead of
			        // pushing a value.
			        return LuaAPI.luaL_error(L, "invalid string for TweenLetters.AnimationLetterOrder!");
			    }
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for TweenLetters.AnimationLetterOrder! Expect number or string, got + " + lua_type);
			}
			
			// The single result is the enum value pushed by whichever branch matched.
			return 1;
        }
    }
}
