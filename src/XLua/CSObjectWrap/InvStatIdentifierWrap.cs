/*
 * Exposes the InvStat.Identifier enum to Lua scripts. __Register fills the type's class table with
 * each named constant and a __CastFrom converter. __CastFrom turns a Lua number or member-name
 * string into the matching enum value and pushes it back to the caller. Both methods look up the
 * translator from the Lua state pointer they receive, so the same static wrapper serves whichever
 * state registers it.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class InvStatIdentifierWrap
    {
        static XLua.LuaDLL.lua_CSFunction castFromFunction = null;
		
		
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(InvStat.Identifier);
			// Zero instance methods, getters and setters. An enum value has no per-object members
			// to expose, so the object-side registration is opened and closed empty.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

            // 11 is the count of class-table entries added below: ten named constants plus
            // __CastFrom. Keep it in step with the RegisterObject and RegisterFunc lines.
            Utils.BeginClassRegister(type, L, null, 11, 0, 0);
			
			// Each constant is stored at CLS_IDX under its exact C# member name, so Lua reads it
			// as a field of the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Strength", InvStat.Identifier.Strength);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Constitution", InvStat.Identifier.Constitution);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Agility", InvStat.Identifier.Agility);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Intelligence", InvStat.Identifier.Intelligence);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Damage", InvStat.Identifier.Damage);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Crit", InvStat.Identifier.Crit);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Armor", InvStat.Identifier.Armor);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Health", InvStat.Identifier.Health);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Mana", InvStat.Identifier.Mana);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Other", InvStat.Identifier.Other);
			
			// Added after the constants on the same class table; a Lua call passes the value to
			// convert as the first argument.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(type, L, translator);
        }
		
		
        
        /// <summary>
        /// The attribute marks the static method as a native callback, which Mono AOT requires
        /// before it can be handed to Lua as a lua_CSFunction.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Only the Lua type of argument 1 selects the branch; any further arguments are
			// ignored.
			LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast without checking it against the ten names, so a number
                // outside the declared values still yields an InvStat.Identifier, as C# enum casts
                // allow.
                translator.PushInvStatIdentifier(L, (InvStat.Identifier)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are compared in declaration order and the first match decides. For
                // example, "Crit" fails five comparisons before matching on the sixth.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Strength"))
                {
                    translator.PushInvStatIdentifier(L, InvStat.Identifier.Strength);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Constitution"))
                {
                    translator.PushInvStatIdentifier(L, InvStat.Identifier.Constitution);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Agility"))
                {
                    translator.PushInvStatIdentifier(L, InvStat.Identifier.Agility);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Intelligence"))
                {
                    translator.PushInvStatIdentifier(L, InvStat.Identifier.Intelligence);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Damage"))
                {
                    translator.PushInvStatIdentifier(L, InvStat.Identifier.Damage);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Crit"))
                {
                    translator.PushInvStatIdentifier(L, InvStat.Identifier.Crit);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Armor"))
                {
                    translator.PushInvStatIdentifier(L, InvStat.Identifier.Armor);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Health"))
                {
                    translator.PushInvStatIdentifier(L, InvStat.Identifier.Health);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Mana"))
                {
                    translator.PushInvStatIdentifier(L, InvStat.Identifier.Mana);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Other"))
                {
                    translator.PushInvStatIdentifier(L, InvStat.Identifier.Other);
                }
                else
                {
                    // Any string that equals none of the ten names raises a Lua error here instead
                    // of pushing a value.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for InvStat.Identifier!");
                }
            }
            else
            {
                // Nil, booleans, tables, functions and userdata all end here. The message appends
                // the LuaTypes name, so a table argument produces a message ending in "got +
                // LUA_TTABLE".
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for InvStat.Identifier! Expect number or string, got + " + lua_type);
            }
			// One result: the enum value pushed by the branch that matched.
			return 1;
		}
		
		
		
    }
}
