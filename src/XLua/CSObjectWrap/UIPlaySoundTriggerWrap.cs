/*
 * Exposes the UIPlaySound.Trigger enum to Lua scripts. __Register registers an instance side with
 * no members and a class table holding the eight trigger names plus a __CastFrom converter. Lua
 * then reads values by name from that table or builds one through __CastFrom. __CastFrom accepts
 * either an integer or one of the eight names and returns one Trigger value. Any other input is
 * reported as a Lua error rather than a default value.
 */
namespace XLua.CSObjectWrap
{
	using System;
	using XLua.LuaDLL;


    public class UIPlaySoundTriggerWrap
    {
        
        
        static lua_CSFunction castFromFunction = null;
	    
        public UIPlaySoundTriggerWrap() { }
        public static void __Register(System.IntPtr L)
        {
			// The translator is looked up for this particular Lua state and passed into every
			// registration call below.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The zero counts reserve no slots for instance methods, getters or setters, because
			// an enum value carries none.
			Utils.BeginObjectRegister(typeof(UIPlaySound.Trigger), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(UIPlaySound.Trigger), L, translator, null, null, null, null, null);

            // The count 9 is the eight triggers plus __CastFrom: 8 + 1 = 9.
            Utils.BeginClassRegister(typeof(UIPlaySound.Trigger), L, null, 9, 0, 0);
            // Each call stores a boxed Trigger under its name in the class table, which sits at
            // stack index -4 while the registration block is open.
            Utils.RegisterObject(L, translator, -4, "OnClick", UIPlaySound.Trigger.OnClick);
            Utils.RegisterObject(L, translator, -4, "OnMouseOver", UIPlaySound.Trigger.OnMouseOver);
            Utils.RegisterObject(L, translator, -4, "OnMouseOut", UIPlaySound.Trigger.OnMouseOut);
            Utils.RegisterObject(L, translator, -4, "OnPress", UIPlaySound.Trigger.OnPress);
            Utils.RegisterObject(L, translator, -4, "OnRelease", UIPlaySound.Trigger.OnRelease);
            Utils.RegisterObject(L, translator, -4, "Custom", UIPlaySound.Trigger.Custom);
            Utils.RegisterObject(L, translator, -4, "OnEnable", UIPlaySound.Trigger.OnEnable);
            Utils.RegisterObject(L, translator, -4, "OnDisable", UIPlaySound.Trigger.OnDisable);

			// __CastFrom is added last, after the value entries, and before EndClassRegister
			// closes the table.
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(UIPlaySound.Trigger), L, translator);
        }
		
		
		/// <summary>
		/// The attribute lets this static method be handed to native Lua as a callback on
		/// ahead-of-time compiled platforms such as IL2CPP.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Reading the Lua type of argument 1 picks the branch, so a numeric string like "3" is
			// matched by name and not converted as a number.
			LuaTypes type = Lua.lua_type(L, 1);
			
			if (type == LuaTypes.LUA_TNUMBER)
			{
				// No range check happens here, so 42 yields a Trigger whose value is 42 without
				// matching any of the eight names.
				translator.PushUIPlaySoundTrigger(L, (UIPlaySound.Trigger)Lua.xlua_tointeger(L, 1));
			}
			else if(type == LuaTypes.LUA_TSTRING)
			{
				// Names are tried one by one in declaration order, and the first match wins.
				if(Lua.xlua_is_eq_str(L, 1, "OnClick"))
				{
					translator.PushUIPlaySoundTrigger(L, UIPlaySound.Trigger.OnClick);
				}
				else if(Lua.xlua_is_eq_str(L, 1, "OnMouseOver"))
				{
					translator.PushUIPlaySoundTrigger(L, UIPlaySound.Trigger.OnMouseOver);
				}
				else if(Lua.xlua_is_eq_str(L, 1, "OnMouseOut"))
				{
					translator.PushUIPlaySoundTrigger(L, UIPlaySound.Trigger.OnMouseOut);
				}
				else if(Lua.xlua_is_eq_str(L, 1, "OnPress"))
				{
					translator.PushUIPlaySoundTrigger(L, UIPlaySound.Trigger.OnPress);
				}
				else if(Lua.xlua_is_eq_str(L, 1, "OnRelease"))
				{
					translator.PushUIPlaySoundTrigger(L, UIPlaySound.Trigger.OnRelease);
				}
				else if(Lua.xlua_is_eq_str(L, 1, "Custom"))
				{
					translator.PushUIPlaySoundTrigger(L, UIPlaySound.Trigger.Custom);
				}
				else if(Lua.xlua_is_eq_str(L, 1, "OnEnable"))
				{
					translator.PushUIPlaySoundTrigger(L, UIPlaySound.Trigger.OnEnable);
				}
				else if(Lua.xlua_is_eq_str(L, 1, "OnDisable"))
				{
					translator.PushUIPlaySoundTrigger(L, UIPlaySound.Trigger.OnDisable);
				}
				else
				{
					// An unknown name such as "OnHover" raises this error, and luaL_error does not
					// return normally.
					return Lua.luaL_error(L, "invalid string for UIPlaySound.Trigger!");
				}
			}
			else
			{
				// Booleans, tables, nil and userdata all end here, with the Lua type included in
				// the message.
				return Lua.luaL_error(L, "invalid lua type for UIPlaySound.Trigger! Expect number or string, got + " + type);
			}
			
            // Exactly one value was pushed on success.
            return 1;
		}
        
	}
}
