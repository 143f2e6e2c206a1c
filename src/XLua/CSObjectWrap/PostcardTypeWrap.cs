/*
 * Binds the PostcardType enum into Lua for xLua. __Register first closes an object registration
 * that has no members, then opens the class table, stores the seven named values and the
 * __CastFrom converter, and closes it. From Lua, constants are read as table fields, while
 * __CastFrom accepts an integer or a member name and pushes the matching PostcardType through the
 * ObjectTranslator bound to L. The Begin and End calls must stay paired and in this order for both
 * the object and the class side.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    public class PostcardTypeWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // With all counts zero and all callbacks null, PostcardType values expose nothing of
            // their own in Lua.
            Utils.BeginObjectRegister(typeof(PostcardType), L, translator, 0, 0, 0, 0);
            
			
			
			Utils.EndObjectRegister(typeof(PostcardType), L, translator, null, null, 
			    null, null, null);

            // The 8 matches the seven constants plus __CastFrom registered below.
            Utils.BeginClassRegister(typeof(PostcardType), L, null, 8, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", PostcardType.None);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Normal", PostcardType.Normal);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Area", PostcardType.Area);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Plot", PostcardType.Plot);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Plant", PostcardType.Plant);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Sprite", PostcardType.Sprite);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MapTT", PostcardType.MapTT);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			
			
            Utils.EndClassRegister(typeof(PostcardType), L, translator);
        }

        /// <summary>
        /// Pushes one PostcardType built from argument 1 and returns 1; an unsupported argument
        /// raises a Lua error instead.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Numbers are cast to the enum as they are, so an unlisted integer such as 42 still
            // passes.
            if (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
            {
                translator.PushPostcardType(L, (PostcardType)LuaAPI.xlua_tointeger(L, 1));
                return 1;
            }
            else if (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)
            {
                // Seven names are tried one after another; the first equal string pushes its
                // member and returns.
                if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushPostcardType(L, PostcardType.None);
                    return 1;
                }
                if(LuaAPI.xlua_is_eq_str(L, 1, "Normal"))
                {
                    translator.PushPostcardType(L, PostcardType.Normal);
                    return 1;
                }
                if(LuaAPI.xlua_is_eq_str(L, 1, "Area"))
                {
                    translator.PushPostcardType(L, PostcardType.Area);
                    return 1;
                }
                if(LuaAPI.xlua_is_eq_str(L, 1, "Plot"))
                {
                    translator.PushPostcardType(L, PostcardType.Plot);
                    return 1;
                }
                if(LuaAPI.xlua_is_eq_str(L, 1, "Plant"))
                {
                    translator.PushPostcardType(L, PostcardType.Plant);
                    return 1;
                }
                if(LuaAPI.xlua_is_eq_str(L, 1, "Sprite"))
                {
                    translator.PushPostcardType(L, PostcardType.Sprite);
                    return 1;
                }
                if(LuaAPI.xlua_is_eq_str(L, 1, "MapTT"))
                {
                    translator.PushPostcardType(L, PostcardType.MapTT);
                    return 1;
                }
                // Reached when the string matches none of the seven names.
                return LuaAPI.luaL_error(L, "invalid string for PostcardType!");
                
            }

            // Any argument that is neither number nor string ends here, and the message includes
            // its LuaTypes code.
            return LuaAPI.luaL_error(L, "invalid lua type for PostcardType! Expect number or string, got + " + LuaAPI.lua_type(L, 1));
        }
    }
    
}
