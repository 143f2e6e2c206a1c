/*
 * Implements typed entry points that let C# code call one Lua function held by this bridge, and
 * every method follows the same fixed sequence on a shared Lua state. Under luaEnv.luaEnvLock, a
 * method takes the raw state pointer and calls pcall_prepare with errorFuncRef and luaReference to
 * place the error handler and the callee on the stack. It then pushes its parameters left to
 * right, choosing a converter by C# type, and runs PCall with the argument and result counts. A
 * method with a return value reads the result at err_func + 1 and converts it, and then every
 * method calls lua_settop(err_func - 1). The lock, a push count that matches the PCall count, and
 * the final settop must stay together, because each step uses stack slots computed from err_func.
 */
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
	public partial class DelegateBridge : DelegateBridgeBase
	{
		/// <summary>
		/// Calls the Lua function with an object, a float and a Color, and returns its one result
		/// as a TweenColor. The cast throws InvalidCastException if GetObject hands back an object
		/// of some other type.
		/// </summary>
		public TweenColor __Gen_Delegate_Imp390(object p0, float p1, UnityEngine.Color p2)
		{
		    // The lock spans the whole exchange, from pcall_prepare to settop. Without it, another
		    // thread using the same Lua state could push or pop between computing a slot index and
		    // using it.
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    // err_func is the stack index of the error handler, and all later indexing is
			    // relative to it. Trace with err_func = 6: the callee sits at 7, the three
			    // arguments fill 8 to 10, and after PCall the single result lands at 7.
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    // The translator converts between C# values and Lua stack slots, and the object
			    // pushers and GetObject below go through it.
			    ObjectTranslator translator = luaEnv.translator;
			    // PushAny picks the Lua form from p0's runtime type. The order of these pushes
			    // becomes the parameter order the Lua function sees.
			    translator.PushAny(translatorL, p0);
			    // The float is widened to a Lua number. Widening a float to a double is exact, so
			    // no precision is lost on the way in.
			    LuaAPI.lua_pushnumber(translatorL, p1);
			    // Color has its own pusher instead of going through PushAny.
			    translator.PushUnityEngineColor(translatorL, p2);
			    
			    // 3 must equal the number of values pushed above the callee, and 1 asks for
			    // exactly one result. Under Lua's call rules, a missing return is padded with nil
			    // and any extra returns are dropped.
			    PCall(translatorL, 3, 1, err_func);
			    
			    // The result is at err_func + 1 because Lua's protected call replaces the callee
			    // and its arguments with the results, starting at the callee's slot.
			    TweenColor __gen_ret = (TweenColor)translator.GetObject(translatorL, err_func + 1, typeof(TweenColor));
			    // Trimming to err_func - 1 removes both the handler and the result. In the trace
			    // above, settop(5) leaves only slots 1 to 5.
			    LuaAPI.lua_settop(translatorL, err_func - 1);
			    return __gen_ret;
            }
		}
		
		/// <summary>
		/// Same sequence as Imp390, but with two plain numbers after the object. The result is
		/// converted through GetObject and cast to TweenFill, which throws if it is some other
		/// type.
		/// </summary>
		public TweenFill __Gen_Delegate_Imp391(object p0, float p1, float p2)
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(translatorL, p0);
			    LuaAPI.lua_pushnumber(translatorL, p1);
			    LuaAPI.lua_pushnumber(translatorL, p2);
			    
			    // Lua finds the function by counting this many slots down from the top. A count
			    // that does not match the pushes above would make Lua treat a different slot as
			    // the function.
			    PCall(translatorL, 3, 1, err_func);
			    
			    TweenFill __gen_ret = (TweenFill)translator.GetObject(translatorL, err_func + 1, typeof(TweenFill));
			    LuaAPI.lua_settop(translatorL, err_func - 1);
			    return __gen_ret;
            }
		}
		
		/// <summary>
		/// Returns the Lua result as a TweenFOV after passing an object and two floats. The
		/// arguments match Imp391 and Imp397; only the result type differs.
		/// </summary>
		public TweenFOV __Gen_Delegate_Imp392(object p0, float p1, float p2)
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(translatorL, p0);
			    LuaAPI.lua_pushnumber(translatorL, p1);
			    LuaAPI.lua_pushnumber(translatorL, p2);
			    
			    PCall(translatorL, 3, 1, err_func);
			    
			    TweenFOV __gen_ret = (TweenFOV)translator.GetObject(translatorL, err_func + 1, typeof(TweenFOV));
			    LuaAPI.lua_settop(translatorL, err_func - 1);
			    return __gen_ret;
            }
		}
		
		/// <summary>
		/// p1 goes through lua_pushnumber and p2 through xlua_pushinteger, so each value uses the
		/// pusher that matches its C# type. The result is returned as a TweenHeight.
		/// </summary>
		public TweenHeight __Gen_Delegate_Imp393(object p0, float p1, int p2)
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(translatorL, p0);
			    LuaAPI.lua_pushnumber(translatorL, p1);
			    LuaAPI.xlua_pushinteger(translatorL, p2);
			    
			    PCall(translatorL, 3, 1, err_func);
			    
			    TweenHeight __gen_ret = (TweenHeight)translator.GetObject(translatorL, err_func + 1, typeof(TweenHeight));
			    LuaAPI.lua_settop(translatorL, err_func - 1);
			    return __gen_ret;
            }
		}
		
		/// <summary>
		/// Calls Lua with six arguments and expects no result back.
		/// </summary>
		public void __Gen_Delegate_Imp394(object p0, object p1, int p2, object p3, object p4, object p5)
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(translatorL, p0);
			    translator.PushAny(translatorL, p1);
			    // The only number among the six arguments is pushed in its declared third
			    // position, so Lua receives it as the third parameter.
			    LuaAPI.xlua_pushinteger(translatorL, p2);
			    translator.PushAny(translatorL, p3);
			    translator.PushAny(translatorL, p4);
			    translator.PushAny(translatorL, p5);
			    
			    // Asks for 0 results, so nothing is read back and the call is made only for its
			    // effects in Lua. After it, the handler at err_func is the top, and the settop
			    // below removes it.
			    PCall(translatorL, 6, 0, err_func);
			    LuaAPI.lua_settop(translatorL, err_func - 1);
            }
		}
		
		/// <summary>
		/// Returns a float that Lua computes from an object and three floats.
		/// </summary>
		public float __Gen_Delegate_Imp395(object p0, float p1, float p2, float p3)
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(translatorL, p0);
			    LuaAPI.lua_pushnumber(translatorL, p1);
			    LuaAPI.lua_pushnumber(translatorL, p2);
			    LuaAPI.lua_pushnumber(translatorL, p3);
			    
			    PCall(translatorL, 4, 1, err_func);
			    
			    // lua_tonumber yields a double, which the cast narrows to float. Under the Lua C
			    // API, a result that is neither a number nor a numeric string reads as 0, so a nil
			    // return comes back as 0f.
			    float __gen_ret = (float)LuaAPI.lua_tonumber(translatorL, err_func + 1);
			    LuaAPI.lua_settop(translatorL, err_func - 1);
			    return __gen_ret;
            }
		}
		
		/// <summary>
		/// Passes an object and two ints to Lua and reads back a Vector3.
		/// </summary>
		public UnityEngine.Vector3 __Gen_Delegate_Imp396(object p0, int p1, int p2)
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(translatorL, p0);
			    LuaAPI.xlua_pushinteger(translatorL, p1);
			    LuaAPI.xlua_pushinteger(translatorL, p2);
			    
			    PCall(translatorL, 3, 1, err_func);
			    
			    // Vector3 is a struct, so it is filled through the out overload of Get instead of
			    // GetObject plus a cast. The declaration and the call share one line.
			    UnityEngine.Vector3 __gen_ret;translator.Get(translatorL, err_func + 1, out __gen_ret);
			    LuaAPI.lua_settop(translatorL, err_func - 1);
			    return __gen_ret;
            }
		}
		
		/// <summary>
		/// Converts the result to TweenOrthoSize after pushing an object and two floats. A result
		/// of a different type makes the cast throw.
		/// </summary>
		public TweenOrthoSize __Gen_Delegate_Imp397(object p0, float p1, float p2)
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(translatorL, p0);
			    LuaAPI.lua_pushnumber(translatorL, p1);
			    LuaAPI.lua_pushnumber(translatorL, p2);
			    
			    PCall(translatorL, 3, 1, err_func);
			    
			    TweenOrthoSize __gen_ret = (TweenOrthoSize)translator.GetObject(translatorL, err_func + 1, typeof(TweenOrthoSize));
			    LuaAPI.lua_settop(translatorL, err_func - 1);
			    return __gen_ret;
            }
		}
		
		/// <summary>
		/// Sends an object, a float and a Vector3, the Vector3 through its dedicated pusher, and
		/// returns a TweenPosition.
		/// </summary>
		public TweenPosition __Gen_Delegate_Imp398(object p0, float p1, UnityEngine.Vector3 p2)
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(translatorL, p0);
			    LuaAPI.lua_pushnumber(translatorL, p1);
			    translator.PushUnityEngineVector3(translatorL, p2);
			    
			    PCall(translatorL, 3, 1, err_func);
			    
			    TweenPosition __gen_ret = (TweenPosition)translator.GetObject(translatorL, err_func + 1, typeof(TweenPosition));
			    LuaAPI.lua_settop(translatorL, err_func - 1);
			    return __gen_ret;
            }
		}
		
		/// <summary>
		/// Same arguments as Imp398 plus a trailing bool, so the count passed to PCall rises from 3
		/// to 4.
		/// </summary>
		public TweenPosition __Gen_Delegate_Imp399(object p0, float p1, UnityEngine.Vector3 p2, bool p3)
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(translatorL, p0);
			    LuaAPI.lua_pushnumber(translatorL, p1);
			    translator.PushUnityEngineVector3(translatorL, p2);
			    // The bool is pushed as a Lua boolean, so Lua code receives true or false, not 1
			    // or 0.
			    LuaAPI.lua_pushboolean(translatorL, p3);
			    
			    PCall(translatorL, 4, 1, err_func);
			    
			    TweenPosition __gen_ret = (TweenPosition)translator.GetObject(translatorL, err_func + 1, typeof(TweenPosition));
			    LuaAPI.lua_settop(translatorL, err_func - 1);
			    return __gen_ret;
            }
		}
		
		/// <summary>
		/// Takes only an object and returns the Quaternion Lua produces, read through the struct
		/// overload of Get.
		/// </summary>
		public UnityEngine.Quaternion __Gen_Delegate_Imp400(object p0)
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(translatorL, p0);
			    
			    // One argument and one result. With err_func = 6, the argument sits at 8, the
			    // result is read from 7, and settop(5) then clears it.
			    PCall(translatorL, 1, 1, err_func);
			    
			    UnityEngine.Quaternion __gen_ret;translator.Get(translatorL, err_func + 1, out __gen_ret);
			    LuaAPI.lua_settop(translatorL, err_func - 1);
			    return __gen_ret;
            }
		}
		
		/// <summary>
		/// Passes an object and a Quaternion and returns nothing. The Quaternion goes through its
		/// dedicated pusher.
		/// </summary>
		public void __Gen_Delegate_Imp401(object p0, UnityEngine.Quaternion p1)
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(translatorL, p0);
			    translator.PushUnityEngineQuaternion(translatorL, p1);
			    
			    PCall(translatorL, 2, 0, err_func);
			    LuaAPI.lua_settop(translatorL, err_func - 1);
            }
		}
		
		/// <summary>
		/// Returns a TweenRotation built by Lua from an object, a float and a Quaternion, pushed in
		/// that order.
		/// </summary>
		public TweenRotation __Gen_Delegate_Imp402(object p0, float p1, UnityEngine.Quaternion p2)
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(translatorL, p0);
			    LuaAPI.lua_pushnumber(translatorL, p1);
			    translator.PushUnityEngineQuaternion(translatorL, p2);
			    
			    PCall(translatorL, 3, 1, err_func);
			    
			    TweenRotation __gen_ret = (TweenRotation)translator.GetObject(translatorL, err_func + 1, typeof(TweenRotation));
			    LuaAPI.lua_settop(translatorL, err_func - 1);
			    return __gen_ret;
            }
		}
		
		/// <summary>
		/// Same argument types as Imp398, but the result is cast to TweenScale.
		/// </summary>
		public TweenScale __Gen_Delegate_Imp403(object p0, float p1, UnityEngine.Vector3 p2)
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(translatorL, p0);
			    LuaAPI.lua_pushnumber(translatorL, p1);
			    translator.PushUnityEngineVector3(translatorL, p2);
			    
			    PCall(translatorL, 3, 1, err_func);
			    
			    TweenScale __gen_ret = (TweenScale)translator.GetObject(translatorL, err_func + 1, typeof(TweenScale));
			    LuaAPI.lua_settop(translatorL, err_func - 1);
			    return __gen_ret;
            }
		}
		
		/// <summary>
		/// The third argument is an object, so both p0 and p2 go through PushAny, which decides
		/// each one's Lua form from its runtime type.
		/// </summary>
		public TweenTransform __Gen_Delegate_Imp404(object p0, float p1, object p2)
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(translatorL, p0);
			    LuaAPI.lua_pushnumber(translatorL, p1);
			    translator.PushAny(translatorL, p2);
			    
			    PCall(translatorL, 3, 1, err_func);
			    
			    TweenTransform __gen_ret = (TweenTransform)translator.GetObject(translatorL, err_func + 1, typeof(TweenTransform));
			    LuaAPI.lua_settop(translatorL, err_func - 1);
			    return __gen_ret;
            }
		}
		
		/// <summary>
		/// Same as Imp404 plus a fourth object argument, hence 4 arguments to PCall. Both methods
		/// return TweenTransform.
		/// </summary>
		public TweenTransform __Gen_Delegate_Imp405(object p0, float p1, object p2, object p3)
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(translatorL, p0);
			    LuaAPI.lua_pushnumber(translatorL, p1);
			    translator.PushAny(translatorL, p2);
			    translator.PushAny(translatorL, p3);
			    
			    PCall(translatorL, 4, 1, err_func);
			    
			    TweenTransform __gen_ret = (TweenTransform)translator.GetObject(translatorL, err_func + 1, typeof(TweenTransform));
			    LuaAPI.lua_settop(translatorL, err_func - 1);
			    return __gen_ret;
            }
		}
		
		/// <summary>
		/// Takes an object and two floats and returns a TweenVolume. It has the same arguments as
		/// Imp391, Imp392 and Imp397.
		/// </summary>
		public TweenVolume __Gen_Delegate_Imp406(object p0, float p1, float p2)
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(translatorL, p0);
			    LuaAPI.lua_pushnumber(translatorL, p1);
			    LuaAPI.lua_pushnumber(translatorL, p2);
			    
			    PCall(translatorL, 3, 1, err_func);
			    
			    TweenVolume __gen_ret = (TweenVolume)translator.GetObject(translatorL, err_func + 1, typeof(TweenVolume));
			    LuaAPI.lua_settop(translatorL, err_func - 1);
			    return __gen_ret;
            }
		}
		
		/// <summary>
		/// Same arguments as Imp393 (a float, then an int), but the result is cast to TweenWidth.
		/// </summary>
		public TweenWidth __Gen_Delegate_Imp407(object p0, float p1, int p2)
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(translatorL, p0);
			    LuaAPI.lua_pushnumber(translatorL, p1);
			    LuaAPI.xlua_pushinteger(translatorL, p2);
			    
			    PCall(translatorL, 3, 1, err_func);
			    
			    TweenWidth __gen_ret = (TweenWidth)translator.GetObject(translatorL, err_func + 1, typeof(TweenWidth));
			    LuaAPI.lua_settop(translatorL, err_func - 1);
			    return __gen_ret;
            }
		}
		
		/// <summary>
		/// Reads back an AnimationOrTween.Direction through the out overload of Get rather than
		/// through GetObject.
		/// </summary>
		public AnimationOrTween.Direction __Gen_Delegate_Imp408(object p0)
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(translatorL, p0);
			    
			    PCall(translatorL, 1, 1, err_func);
			    
			    AnimationOrTween.Direction __gen_ret;translator.Get(translatorL, err_func + 1, out __gen_ret);
			    LuaAPI.lua_settop(translatorL, err_func - 1);
			    return __gen_ret;
            }
		}
		
		/// <summary>
		/// Float result from an object and one float. The double from lua_tonumber is narrowed, so
		/// a Lua value beyond float range becomes infinity.
		/// </summary>
		public float __Gen_Delegate_Imp409(object p0, float p1)
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(translatorL, p0);
			    LuaAPI.lua_pushnumber(translatorL, p1);
			    
			    PCall(translatorL, 2, 1, err_func);
			    
			    float __gen_ret = (float)LuaAPI.lua_tonumber(translatorL, err_func + 1);
			    LuaAPI.lua_settop(translatorL, err_func - 1);
			    return __gen_ret;
            }
		}
		
		/// <summary>
		/// Returns a generic List of UISpriteData taken as a whole object from the Lua result.
		/// GetObject receives the closed generic type for the conversion.
		/// </summary>
		public System.Collections.Generic.List<UISpriteData> __Gen_Delegate_Imp410(object p0)
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(translatorL, p0);
			    
			    PCall(translatorL, 1, 1, err_func);
			    
			    System.Collections.Generic.List<UISpriteData> __gen_ret = (System.Collections.Generic.List<UISpriteData>)translator.GetObject(translatorL, err_func + 1, typeof(System.Collections.Generic.List<UISpriteData>));
			    LuaAPI.lua_settop(translatorL, err_func - 1);
			    return __gen_ret;
            }
		}
		
		/// <summary>
		/// Returns whatever GetObject yields for slot err_func + 1, cast to UIAtlas.
		/// </summary>
		public UIAtlas __Gen_Delegate_Imp411(object p0)
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(translatorL, p0);
			    
			    PCall(translatorL, 1, 1, err_func);
			    
			    UIAtlas __gen_ret = (UIAtlas)translator.GetObject(translatorL, err_func + 1, typeof(UIAtlas));
			    LuaAPI.lua_settop(translatorL, err_func - 1);
			    return __gen_ret;
            }
		}
		
		/// <summary>
		/// Two object arguments, both through PushAny, and a UISpriteData result.
		/// </summary>
		public UISpriteData __Gen_Delegate_Imp412(object p0, object p1)
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(translatorL, p0);
			    translator.PushAny(translatorL, p1);
			    
			    PCall(translatorL, 2, 1, err_func);
			    
			    UISpriteData __gen_ret = (UISpriteData)translator.GetObject(translatorL, err_func + 1, typeof(UISpriteData));
			    LuaAPI.lua_settop(translatorL, err_func - 1);
			    return __gen_ret;
            }
		}
		
		/// <summary>
		/// Same two-object arguments as Imp412, with the result typed as BetterList&lt;string&gt;.
		/// </summary>
		public BetterList<string> __Gen_Delegate_Imp413(object p0, object p1)
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(translatorL, p0);
			    translator.PushAny(translatorL, p1);
			    
			    PCall(translatorL, 2, 1, err_func);
			    
			    BetterList<string> __gen_ret = (BetterList<string>)translator.GetObject(translatorL, err_func + 1, typeof(BetterList<string>));
			    LuaAPI.lua_settop(translatorL, err_func - 1);
			    return __gen_ret;
            }
		}
		
		/// <summary>
		/// Takes no parameters, so nothing is pushed between pcall_prepare and PCall, and the
		/// argument count is 0.
		/// </summary>
		public UICamera __Gen_Delegate_Imp414(  )
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    // The translator is still fetched here because the result conversion below needs
			    // it.
			    ObjectTranslator translator = luaEnv.translator;
			    
			    // With no arguments, the callee is the top slot at err_func + 1, and its single
			    // result replaces it in that same slot.
			    PCall(translatorL, 0, 1, err_func);
			    
			    UICamera __gen_ret = (UICamera)translator.GetObject(translatorL, err_func + 1, typeof(UICamera));
			    LuaAPI.lua_settop(translatorL, err_func - 1);
			    return __gen_ret;
            }
		}
		
		/// <summary>
		/// Returns a UICamera.ControlScheme read with the out overload of Get from a parameterless
		/// Lua call.
		/// </summary>
		public UICamera.ControlScheme __Gen_Delegate_Imp415(  )
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    
			    PCall(translatorL, 0, 1, err_func);
			    
			    UICamera.ControlScheme __gen_ret;translator.Get(translatorL, err_func + 1, out __gen_ret);
			    LuaAPI.lua_settop(translatorL, err_func - 1);
			    return __gen_ret;
            }
		}
		
		/// <summary>
		/// Passes a ControlScheme through its dedicated pusher and expects no result.
		/// </summary>
		public void __Gen_Delegate_Imp416(UICamera.ControlScheme p0)
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    translator.PushUICameraControlScheme(translatorL, p0);
			    
			    PCall(translatorL, 1, 0, err_func);
			    LuaAPI.lua_settop(translatorL, err_func - 1);
            }
		}
		
		/// <summary>
		/// Returns a KeyCode read with the out overload of Get from a parameterless Lua call.
		/// </summary>
		public UnityEngine.KeyCode __Gen_Delegate_Imp417(  )
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    
			    PCall(translatorL, 0, 1, err_func);
			    
			    UnityEngine.KeyCode __gen_ret;translator.Get(translatorL, err_func + 1, out __gen_ret);
			    LuaAPI.lua_settop(translatorL, err_func - 1);
			    return __gen_ret;
            }
		}
		
		/// <summary>
		/// Takes a KeyCode and pushes it with the generic Push overload rather than a type-named
		/// pusher.
		/// </summary>
		public void __Gen_Delegate_Imp418(UnityEngine.KeyCode p0)
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    translator.Push(translatorL, p0);
			    
			    PCall(translatorL, 1, 0, err_func);
			    LuaAPI.lua_settop(translatorL, err_func - 1);
            }
		}
		
		/// <summary>
		/// Returns a Ray from a parameterless Lua call, read through the out overload of Get.
		/// </summary>
		public UnityEngine.Ray __Gen_Delegate_Imp419(  )
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    
			    PCall(translatorL, 0, 1, err_func);
			    
			    UnityEngine.Ray __gen_ret;translator.Get(translatorL, err_func + 1, out __gen_ret);
			    LuaAPI.lua_settop(translatorL, err_func - 1);
			    return __gen_ret;
            }
		}
		
		/// <summary>
		/// Unlike the other methods here, this one keeps and checks the status returned by PCall.
		/// </summary>
		public UnityEngine.GameObject __Gen_Delegate_Imp420(  )
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    
			    int __gen_error = PCall(translatorL, 0, 1, err_func);
                // A nonzero status raises a Lua error whose message ends with the status number;
                // status 2, for example, gives "in Lua closure invoke error:2". On 0, the method
                // goes on to read the GameObject result.
                if (__gen_error != 0)
			        LuaAPI.luaL_error(translatorL, "in Lua closure invoke error:" + __gen_error);
			    
			    UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(translatorL, err_func + 1, typeof(UnityEngine.GameObject));
			    LuaAPI.lua_settop(translatorL, err_func - 1);
			    return __gen_ret;
            }
		}
		
		/// <summary>
		/// Returns a UICamera.MouseOrTouch, fetched with GetObject and a cast rather than with Get.
		/// </summary>
		public UICamera.MouseOrTouch __Gen_Delegate_Imp421(  )
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    
			    PCall(translatorL, 0, 1, err_func);
			    
			    UICamera.MouseOrTouch __gen_ret = (UICamera.MouseOrTouch)translator.GetObject(translatorL, err_func + 1, typeof(UICamera.MouseOrTouch));
			    LuaAPI.lua_settop(translatorL, err_func - 1);
			    return __gen_ret;
            }
		}
		
		/// <summary>
		/// Parameterless call whose result is returned as a Camera through GetObject and a cast.
		/// </summary>
		public UnityEngine.Camera __Gen_Delegate_Imp422(  )
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    
			    PCall(translatorL, 0, 1, err_func);
			    
			    UnityEngine.Camera __gen_ret = (UnityEngine.Camera)translator.GetObject(translatorL, err_func + 1, typeof(UnityEngine.Camera));
			    LuaAPI.lua_settop(translatorL, err_func - 1);
			    return __gen_ret;
            }
		}
		
		/// <summary>
		/// Takes one object argument and returns a Rigidbody.
		/// </summary>
		public UnityEngine.Rigidbody __Gen_Delegate_Imp423(object p0)
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(translatorL, p0);
			    
			    PCall(translatorL, 1, 1, err_func);
			    
			    UnityEngine.Rigidbody __gen_ret = (UnityEngine.Rigidbody)translator.GetObject(translatorL, err_func + 1, typeof(UnityEngine.Rigidbody));
			    LuaAPI.lua_settop(translatorL, err_func - 1);
			    return __gen_ret;
            }
		}
		
		/// <summary>
		/// Same as Imp423, except the type handed to GetObject and the cast is Rigidbody2D.
		/// </summary>
		public UnityEngine.Rigidbody2D __Gen_Delegate_Imp424(object p0)
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(translatorL, p0);
			    
			    PCall(translatorL, 1, 1, err_func);
			    
			    UnityEngine.Rigidbody2D __gen_ret = (UnityEngine.Rigidbody2D)translator.GetObject(translatorL, err_func + 1, typeof(UnityEngine.Rigidbody2D));
			    LuaAPI.lua_settop(translatorL, err_func - 1);
			    return __gen_ret;
            }
		}
		
		/// <summary>
		/// Pushes the Vector3 first and the object second, the reverse of the object-first order
		/// used by most methods here, and returns a bool.
		/// </summary>
		public bool __Gen_Delegate_Imp425(UnityEngine.Vector3 p0, object p1)
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    translator.PushUnityEngineVector3(translatorL, p0);
			    translator.PushAny(translatorL, p1);
			    
			    PCall(translatorL, 2, 1, err_func);
			    
			    // lua_toboolean follows Lua truth rules: only nil and false give false, so a Lua
			    // return of 0 comes back as true.
			    bool __gen_ret = LuaAPI.lua_toboolean(translatorL, err_func + 1);
			    LuaAPI.lua_settop(translatorL, err_func - 1);
			    return __gen_ret;
            }
		}
		
		/// <summary>
		/// Sends a single int, pushed with xlua_pushinteger, and returns a UICamera.
		/// </summary>
		public UICamera __Gen_Delegate_Imp426(int p0)
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    LuaAPI.xlua_pushinteger(translatorL, p0);
			    
			    PCall(translatorL, 1, 1, err_func);
			    
			    UICamera __gen_ret = (UICamera)translator.GetObject(translatorL, err_func + 1, typeof(UICamera));
			    LuaAPI.lua_settop(translatorL, err_func - 1);
			    return __gen_ret;
            }
		}
		
		/// <summary>
		/// Passes two KeyCodes through the generic Push and returns an int read with
		/// xlua_tointeger.
		/// </summary>
		public int __Gen_Delegate_Imp427(UnityEngine.KeyCode p0, UnityEngine.KeyCode p1)
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    translator.Push(translatorL, p0);
			    translator.Push(translatorL, p1);
			    
			    PCall(translatorL, 2, 1, err_func);
			    
			    int __gen_ret = LuaAPI.xlua_tointeger(translatorL, err_func + 1);
			    LuaAPI.lua_settop(translatorL, err_func - 1);
			    return __gen_ret;
            }
		}
		
		/// <summary>
		/// Four KeyCode arguments, hence 4 in the PCall count. The int result is read the same way
		/// as in Imp427.
		/// </summary>
		public int __Gen_Delegate_Imp428(UnityEngine.KeyCode p0, UnityEngine.KeyCode p1, UnityEngine.KeyCode p2, UnityEngine.KeyCode p3)
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    translator.Push(translatorL, p0);
			    translator.Push(translatorL, p1);
			    translator.Push(translatorL, p2);
			    translator.Push(translatorL, p3);
			    
			    PCall(translatorL, 4, 1, err_func);
			    
			    int __gen_ret = LuaAPI.xlua_tointeger(translatorL, err_func + 1);
			    LuaAPI.lua_settop(translatorL, err_func - 1);
			    return __gen_ret;
            }
		}
		
		/// <summary>
		/// Takes an object, a bool and two floats and asks for 0 results. After PCall the handler
		/// at err_func is the top, and settop(err_func - 1) removes it.
		/// </summary>
		public void __Gen_Delegate_Imp429(object p0, bool p1, float p2, float p3)
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(translatorL, p0);
			    LuaAPI.lua_pushboolean(translatorL, p1);
			    LuaAPI.lua_pushnumber(translatorL, p2);
			    LuaAPI.lua_pushnumber(translatorL, p3);
			    
			    PCall(translatorL, 4, 0, err_func);
			    LuaAPI.lua_settop(translatorL, err_func - 1);
            }
		}
		
		/// <summary>
		/// Same as Imp429 without the last float, so the argument count drops to 3.
		/// </summary>
		public void __Gen_Delegate_Imp430(object p0, bool p1, float p2)
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(translatorL, p0);
			    LuaAPI.lua_pushboolean(translatorL, p1);
			    LuaAPI.lua_pushnumber(translatorL, p2);
			    
			    PCall(translatorL, 3, 0, err_func);
			    LuaAPI.lua_settop(translatorL, err_func - 1);
            }
		}
		
		/// <summary>
		/// Takes an object and a Color and returns a Vector2 read through the out overload of Get.
		/// </summary>
		public UnityEngine.Vector2 __Gen_Delegate_Imp431(object p0, UnityEngine.Color p1)
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(translatorL, p0);
			    translator.PushUnityEngineColor(translatorL, p1);
			    
			    PCall(translatorL, 2, 1, err_func);
			    
			    UnityEngine.Vector2 __gen_ret;translator.Get(translatorL, err_func + 1, out __gen_ret);
			    LuaAPI.lua_settop(translatorL, err_func - 1);
			    return __gen_ret;
            }
		}
		
		/// <summary>
		/// Two floats in and a Color out. The Color is read with the out overload of Get, the same
		/// way as the other struct returns here.
		/// </summary>
		public UnityEngine.Color __Gen_Delegate_Imp432(float p0, float p1)
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    LuaAPI.lua_pushnumber(translatorL, p0);
			    LuaAPI.lua_pushnumber(translatorL, p1);
			    
			    PCall(translatorL, 2, 1, err_func);
			    
			    UnityEngine.Color __gen_ret;translator.Get(translatorL, err_func + 1, out __gen_ret);
			    LuaAPI.lua_settop(translatorL, err_func - 1);
			    return __gen_ret;
            }
		}
		
		/// <summary>
		/// Takes one object argument and returns a BMFont through GetObject and a cast.
		/// </summary>
		public BMFont __Gen_Delegate_Imp433(object p0)
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(translatorL, p0);
			    
			    PCall(translatorL, 1, 1, err_func);
			    
			    BMFont __gen_ret = (BMFont)translator.GetObject(translatorL, err_func + 1, typeof(BMFont));
			    LuaAPI.lua_settop(translatorL, err_func - 1);
			    return __gen_ret;
            }
		}
		
		/// <summary>
		/// Returns a List of BMSymbol, typed by the closed generic passed to GetObject.
		/// </summary>
		public System.Collections.Generic.List<BMSymbol> __Gen_Delegate_Imp434(object p0)
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(translatorL, p0);
			    
			    PCall(translatorL, 1, 1, err_func);
			    
			    System.Collections.Generic.List<BMSymbol> __gen_ret = (System.Collections.Generic.List<BMSymbol>)translator.GetObject(translatorL, err_func + 1, typeof(System.Collections.Generic.List<BMSymbol>));
			    LuaAPI.lua_settop(translatorL, err_func - 1);
			    return __gen_ret;
            }
		}
		
		/// <summary>
		/// Takes one object argument and returns a Texture2D through GetObject and a cast.
		/// </summary>
		public UnityEngine.Texture2D __Gen_Delegate_Imp435(object p0)
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(translatorL, p0);
			    
			    PCall(translatorL, 1, 1, err_func);
			    
			    UnityEngine.Texture2D __gen_ret = (UnityEngine.Texture2D)translator.GetObject(translatorL, err_func + 1, typeof(UnityEngine.Texture2D));
			    LuaAPI.lua_settop(translatorL, err_func - 1);
			    return __gen_ret;
            }
		}
		
		/// <summary>
		/// Passes an object and a Rect, the Rect through the generic Push, and asks for no result,
		/// so only the handler remains for settop to remove.
		/// </summary>
		public void __Gen_Delegate_Imp436(object p0, UnityEngine.Rect p1)
		{
		    lock (luaEnv.luaEnvLock)
			{
			    System.IntPtr translatorL = luaEnv.rawL;
			    int err_func = LuaAPI.pcall_prepare(translatorL, errorFuncRef, luaReference);
			    ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(translatorL, p0);
			    translator.Push(translatorL, p1);
			    
			    PCall(translatorL, 2, 0, err_func);
			    LuaAPI.lua_settop(translatorL, err_func - 1);
            }
		}
		
	}
}
