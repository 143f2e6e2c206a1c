/*
 * Each method calls one Lua function, held by this bridge through luaReference, with the C#
 * arguments it receives, and converts the Lua results back to its declared return type or out
 * parameters. Every method runs the same sequence. It takes luaEnv.luaEnvLock and calls
 * pcall_prepare to push the error handler and the function. It then pushes the arguments in
 * declaration order, runs PCall with matching argument and result counts, reads the results just
 * above the handler slot, and calls lua_settop to drop everything it pushed. All methods share the
 * one Lua state luaEnv.rawL and its translator. The methods differ only in how each argument is
 * pushed and how each result is read back.
 */
namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
    	
    	/// <summary>
    	/// Stack trace for this call: if pcall_prepare returns e, the handler sits at e and the
    	/// function at e+1, and the four arguments fill e+2 to e+5. After PCall with one result,
    	/// the function and arguments are replaced by that result at e+1. lua_settop(e-1) then
    	/// returns the stack to its height before the call.
    	/// </summary>
    	public UnityEngine.Playables.Playable __Gen_Delegate_Imp1485(object p0, UnityEngine.Playables.PlayableGraph p1, object p2, int p3)
	    {
	        // The lock spans every push, the call and every read, so another thread using the same
	        // luaEnv cannot interleave its own pushes and shift the indices this method relies on.
	        lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                // The returned index is the base for all later stack arithmetic: results are read
                // from _errorFuncRef + 1 onward and cleanup truncates to _errorFuncRef - 1.
                var _errorFuncRef = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator_ = luaEnv.translator;
    	        // PushAny picks a conversion from the runtime type of an object-typed argument,
    	        // while Push on the next line uses the overload for the declared struct type.
    	        translator_.PushAny(L, p0);
    	        translator_.Push(L, p1);
    	        translator_.PushAny(L, p2);
    	        // The int goes onto the stack as a Lua integer through the xLua-specific push
    	        // rather than as a float number.
    	        LuaDLL.Lua.xlua_pushinteger(L, p3);
                
    	        // The argument count 4 must equal the number of values pushed above the function,
    	        // or Lua would treat the wrong slots as the function and its arguments.
    	        PCall(L, 4, 1, _errorFuncRef);
    	        // GetObject converts the single result to Playable and the cast unboxes it, so a
    	        // result that does not convert as Playable fails here.
    	        UnityEngine.Playables.Playable __gen_ret = (UnityEngine.Playables.Playable)translator_.GetObject(L, _errorFuncRef + 1, typeof(UnityEngine.Playables.Playable));
                LuaDLL.Lua.lua_settop(L, _errorFuncRef - 1);
                
                return __gen_ret;
            }
        }
        
    	/// <summary>
    	/// Shows the no-result form of the pattern: PCall asks for zero results, so nothing is read
    	/// back and the method only runs the Lua function for its effects.
    	/// </summary>
    	public void __Gen_Delegate_Imp1486(object p0, UnityEngine.Playables.Playable p1)
	    {
	        lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var _errorFuncRef = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator_ = luaEnv.translator;
    	        translator_.PushAny(L, p0);
    	        translator_.Push(L, p1);
    	        
    	        // With zero results requested, the stack above the handler holds nothing after the
    	        // call, and the settop still removes the handler and whatever pcall_prepare pushed
    	        // below it.
    	        PCall(L, 2, 0, _errorFuncRef);
                LuaDLL.Lua.lua_settop(L, _errorFuncRef - 1);
            }
        }
        
    	/// <summary>
    	/// Both arguments are object-typed, so each goes through PushAny, and the reference-type
    	/// result is converted by GetObject.
    	/// </summary>
    	public Spine.Unity.WaitForSpineAnimationComplete __Gen_Delegate_Imp1487(object p0, object p1)
	    {
	        lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var _errorFuncRef = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator_ = luaEnv.translator;
    	        translator_.PushAny(L, p0);
    	        translator_.PushAny(L, p1);
    	        
    	        PCall(L, 2, 1, _errorFuncRef);
    	        // The result is read at _errorFuncRef + 1, the slot the called function occupied
    	        // before PCall replaced it with its result.
    	        Spine.Unity.WaitForSpineAnimationComplete __gen_ret = (Spine.Unity.WaitForSpineAnimationComplete)translator_.GetObject(L, _errorFuncRef + 1, typeof(Spine.Unity.WaitForSpineAnimationComplete));
                LuaDLL.Lua.lua_settop(L, _errorFuncRef - 1);
                
                return __gen_ret;
            }
        }
        
    	/// <summary>
    	/// The bool argument uses lua_pushboolean directly, giving Lua a native boolean rather than
    	/// a wrapped C# object.
    	/// </summary>
    	public Spine.Unity.WaitForSpineEvent __Gen_Delegate_Imp1488(object p0, object p1, object p2, bool p3)
	    {
	        lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var _errorFuncRef = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator_ = luaEnv.translator;
    	        translator_.PushAny(L, p0);
    	        translator_.PushAny(L, p1);
    	        translator_.PushAny(L, p2);
    	        LuaDLL.Lua.lua_pushboolean(L, p3);
                
    	        // Four values were pushed, three through PushAny and one boolean, which is why the
    	        // argument count is 4.
    	        PCall(L, 4, 1, _errorFuncRef);
    	        Spine.Unity.WaitForSpineEvent __gen_ret = (Spine.Unity.WaitForSpineEvent)translator_.GetObject(L, _errorFuncRef + 1, typeof(Spine.Unity.WaitForSpineEvent));
                LuaDLL.Lua.lua_settop(L, _errorFuncRef - 1);
                
                return __gen_ret;
            }
        }
        
    	/// <summary>
    	/// Same two-argument, one-result shape as the method above, differing only in the result
    	/// type passed to GetObject.
    	/// </summary>
    	public Spine.Unity.WaitForSpineTrackEntryEnd __Gen_Delegate_Imp1489(object p0, object p1)
	    {
	        lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var _errorFuncRef = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator_ = luaEnv.translator;
    	        translator_.PushAny(L, p0);
    	        translator_.PushAny(L, p1);
    	        
    	        PCall(L, 2, 1, _errorFuncRef);
    	        Spine.Unity.WaitForSpineTrackEntryEnd __gen_ret = (Spine.Unity.WaitForSpineTrackEntryEnd)translator_.GetObject(L, _errorFuncRef + 1, typeof(Spine.Unity.WaitForSpineTrackEntryEnd));
                LuaDLL.Lua.lua_settop(L, _errorFuncRef - 1);
                
                return __gen_ret;
            }
        }
        
    	/// <summary>
    	/// Color32 is pushed through the typed Push overload, not PushAny, because its parameter
    	/// has a concrete struct type.
    	/// </summary>
    	public void __Gen_Delegate_Imp1490(object p0, UnityEngine.Color32 p1)
	    {
	        lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var _errorFuncRef = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator_ = luaEnv.translator;
    	        translator_.PushAny(L, p0);
    	        translator_.Push(L, p1);
    	        
    	        PCall(L, 2, 0, _errorFuncRef);
                LuaDLL.Lua.lua_settop(L, _errorFuncRef - 1);
            }
        }
        
    	/// <summary>
    	/// A struct result is read with the out-parameter Get overload rather than GetObject with a
    	/// cast.
    	/// </summary>
    	public UnityEngine.Vector3 __Gen_Delegate_Imp1491(object p0, object p1)
	    {
	        lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var _errorFuncRef = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator_ = luaEnv.translator;
    	        translator_.PushAny(L, p0);
    	        translator_.PushAny(L, p1);
    	        
    	        PCall(L, 2, 1, _errorFuncRef);
    	        // Get fills __gen_ret from the value at _errorFuncRef + 1, and the value must be
    	        // read before lua_settop discards that slot.
    	        UnityEngine.Vector3 __gen_ret;translator_.Get(L, _errorFuncRef + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, _errorFuncRef - 1);
                
                return __gen_ret;
            }
        }
        
    	/// <summary>
    	/// The float argument widens to a double and is pushed as a plain Lua number.
    	/// </summary>
    	public UnityEngine.Vector3 __Gen_Delegate_Imp1492(object p0, object p1, float p2)
	    {
	        lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var _errorFuncRef = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator_ = luaEnv.translator;
    	        translator_.PushAny(L, p0);
    	        translator_.PushAny(L, p1);
    	        LuaDLL.Lua.lua_pushnumber(L, p2);
                
    	        PCall(L, 3, 1, _errorFuncRef);
    	        UnityEngine.Vector3 __gen_ret;translator_.Get(L, _errorFuncRef + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, _errorFuncRef - 1);
                
                return __gen_ret;
            }
        }
        
    	/// <summary>
    	/// A single argument and a single result, so the result lands at _errorFuncRef + 1 and the
    	/// argument count is 1.
    	/// </summary>
    	public UnityEngine.Matrix4x4 __Gen_Delegate_Imp1493(object p0)
	    {
	        lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var _errorFuncRef = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator_ = luaEnv.translator;
    	        translator_.PushAny(L, p0);
    	        
    	        PCall(L, 1, 1, _errorFuncRef);
    	        // Matrix4x4 is read through the typed out overload, as the Vector3 results above
    	        // are.
    	        UnityEngine.Matrix4x4 __gen_ret;translator_.Get(L, _errorFuncRef + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, _errorFuncRef - 1);
                
                return __gen_ret;
            }
        }
        
    	/// <summary>
    	/// The Lua function's multiple return values fill four out parameters instead of a single
    	/// return value.
    	/// </summary>
    	public void __Gen_Delegate_Imp1494(object p0, out float p1, out float p2, out float p3, out float p4)
	    {
	        lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var _errorFuncRef = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator_ = luaEnv.translator;
    	        translator_.PushAny(L, p0);
    	        
    	        // Requesting 4 results makes Lua adjust the returns to exactly four slots, e+1
    	        // through e+4, padding with nil when the function returns fewer.
    	        PCall(L, 1, 4, _errorFuncRef);
    	        // lua_tonumber yields 0 for a nil or non-number slot, so a missing return value
    	        // becomes 0f, and the double-to-float cast can drop precision.
    	        p1 = (float)LuaDLL.Lua.lua_tonumber(L, _errorFuncRef + 1);
                p2 = (float)LuaDLL.Lua.lua_tonumber(L, _errorFuncRef + 2);
                p3 = (float)LuaDLL.Lua.lua_tonumber(L, _errorFuncRef + 3);
                p4 = (float)LuaDLL.Lua.lua_tonumber(L, _errorFuncRef + 4);
                // Truncation happens only after all four out parameters are assigned, because the
                // values are read straight from the stack slots it removes.
                LuaDLL.Lua.lua_settop(L, _errorFuncRef - 1);
            }
        }
        
    	/// <summary>
    	/// The array result is a reference type, so it is fetched with GetObject and cast to
    	/// Vector2[].
    	/// </summary>
    	public UnityEngine.Vector2[] __Gen_Delegate_Imp1495(object p0, object p1, object p2)
	    {
	        lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var _errorFuncRef = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator_ = luaEnv.translator;
    	        translator_.PushAny(L, p0);
    	        translator_.PushAny(L, p1);
    	        translator_.PushAny(L, p2);
    	        
    	        PCall(L, 3, 1, _errorFuncRef);
    	        UnityEngine.Vector2[] __gen_ret = (UnityEngine.Vector2[])translator_.GetObject(L, _errorFuncRef + 1, typeof(UnityEngine.Vector2[]));
                LuaDLL.Lua.lua_settop(L, _errorFuncRef - 1);
                
                return __gen_ret;
            }
        }
        
    	/// <summary>
    	/// BoneMatrix results use the out-parameter Get overload, the same path as the other struct
    	/// results here.
    	/// </summary>
    	public Spine.BoneMatrix __Gen_Delegate_Imp1496(object p0)
	    {
	        lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var _errorFuncRef = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator_ = luaEnv.translator;
    	        translator_.PushAny(L, p0);
    	        
    	        PCall(L, 1, 1, _errorFuncRef);
    	        Spine.BoneMatrix __gen_ret;translator_.Get(L, _errorFuncRef + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, _errorFuncRef - 1);
                
                return __gen_ret;
            }
        }
        
    	/// <summary>
    	/// The BoneMatrix argument goes through the typed Push overload and the object argument
    	/// through PushAny.
    	/// </summary>
    	public Spine.BoneMatrix __Gen_Delegate_Imp1497(object p0, Spine.BoneMatrix p1)
	    {
	        lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var _errorFuncRef = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator_ = luaEnv.translator;
    	        translator_.PushAny(L, p0);
    	        translator_.Push(L, p1);
    	        
    	        PCall(L, 2, 1, _errorFuncRef);
    	        Spine.BoneMatrix __gen_ret;translator_.Get(L, _errorFuncRef + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, _errorFuncRef - 1);
                
                return __gen_ret;
            }
        }
        
    	/// <summary>
    	/// Both arguments are BoneMatrix values pushed with Push, so no argument in this method
    	/// goes through PushAny.
    	/// </summary>
    	public Spine.BoneMatrix __Gen_Delegate_Imp1498(Spine.BoneMatrix p0, Spine.BoneMatrix p1)
	    {
	        lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var _errorFuncRef = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator_ = luaEnv.translator;
    	        translator_.Push(L, p0);
    	        translator_.Push(L, p1);
    	        
    	        PCall(L, 2, 1, _errorFuncRef);
    	        Spine.BoneMatrix __gen_ret;translator_.Get(L, _errorFuncRef + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, _errorFuncRef - 1);
                
                return __gen_ret;
            }
        }
        
    	/// <summary>
    	/// The struct comes first, so its push precedes the object push, keeping the Lua-side
    	/// argument order equal to the C# parameter order.
    	/// </summary>
    	public void __Gen_Delegate_Imp1499(Spine.BoneMatrix p0, object p1)
	    {
	        lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var _errorFuncRef = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator_ = luaEnv.translator;
    	        translator_.Push(L, p0);
    	        translator_.PushAny(L, p1);
    	        
    	        PCall(L, 2, 0, _errorFuncRef);
                LuaDLL.Lua.lua_settop(L, _errorFuncRef - 1);
            }
        }
        
    	/// <summary>
    	/// The enum argument goes through the typed Push overload and the one result is read as a
    	/// Lua boolean.
    	/// </summary>
    	public bool __Gen_Delegate_Imp1500(Spine.TransformMode p0)
	    {
	        lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var _errorFuncRef = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator_ = luaEnv.translator;
    	        translator_.Push(L, p0);
    	        
    	        PCall(L, 1, 1, _errorFuncRef);
    	        // lua_toboolean follows Lua truth rules: only nil and false give false, so a
    	        // number such as 0 returned from Lua gives true.
    	        bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, _errorFuncRef + 1);
                LuaDLL.Lua.lua_settop(L, _errorFuncRef - 1);
                
                return __gen_ret;
            }
        }
        
    	/// <summary>
    	/// Mixed argument kinds are pushed in declaration order: two objects, then a number, then a
    	/// boolean.
    	/// </summary>
    	public void __Gen_Delegate_Imp1501(object p0, object p1, float p2, bool p3)
	    {
	        lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var _errorFuncRef = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator_ = luaEnv.translator;
    	        translator_.PushAny(L, p0);
    	        translator_.PushAny(L, p1);
    	        LuaDLL.Lua.lua_pushnumber(L, p2);
    	        LuaDLL.Lua.lua_pushboolean(L, p3);
                
    	        PCall(L, 4, 0, _errorFuncRef);
                LuaDLL.Lua.lua_settop(L, _errorFuncRef - 1);
            }
        }
        
    	/// <summary>
    	/// Six arguments are pushed, five through PushAny and the last as a boolean, matching the
    	/// count 6 passed to PCall.
    	/// </summary>
    	public UnityEngine.PolygonCollider2D __Gen_Delegate_Imp1502(object p0, object p1, object p2, object p3, object p4, bool p5)
	    {
	        lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var _errorFuncRef = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator_ = luaEnv.translator;
    	        translator_.PushAny(L, p0);
    	        translator_.PushAny(L, p1);
    	        translator_.PushAny(L, p2);
    	        translator_.PushAny(L, p3);
    	        translator_.PushAny(L, p4);
    	        LuaDLL.Lua.lua_pushboolean(L, p5);
                
    	        PCall(L, 6, 1, _errorFuncRef);
    	        UnityEngine.PolygonCollider2D __gen_ret = (UnityEngine.PolygonCollider2D)translator_.GetObject(L, _errorFuncRef + 1, typeof(UnityEngine.PolygonCollider2D));
                LuaDLL.Lua.lua_settop(L, _errorFuncRef - 1);
                
                return __gen_ret;
            }
        }
        
    	/// <summary>
    	/// One object argument fewer than the six-argument method above, so PCall gets 5.
    	/// </summary>
    	public UnityEngine.PolygonCollider2D __Gen_Delegate_Imp1503(object p0, object p1, object p2, object p3, bool p4)
	    {
	        lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var _errorFuncRef = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator_ = luaEnv.translator;
    	        translator_.PushAny(L, p0);
    	        translator_.PushAny(L, p1);
    	        translator_.PushAny(L, p2);
    	        translator_.PushAny(L, p3);
    	        LuaDLL.Lua.lua_pushboolean(L, p4);
                
    	        PCall(L, 5, 1, _errorFuncRef);
    	        UnityEngine.PolygonCollider2D __gen_ret = (UnityEngine.PolygonCollider2D)translator_.GetObject(L, _errorFuncRef + 1, typeof(UnityEngine.PolygonCollider2D));
                LuaDLL.Lua.lua_settop(L, _errorFuncRef - 1);
                
                return __gen_ret;
            }
        }
        
    	/// <summary>
    	/// The argument count 6 covers three objects, two booleans and one number, pushed in that
    	/// order.
    	/// </summary>
    	public UnityEngine.PolygonCollider2D __Gen_Delegate_Imp1504(object p0, object p1, object p2, bool p3, bool p4, float p5)
	    {
	        lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var _errorFuncRef = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator_ = luaEnv.translator;
    	        translator_.PushAny(L, p0);
    	        translator_.PushAny(L, p1);
    	        translator_.PushAny(L, p2);
    	        LuaDLL.Lua.lua_pushboolean(L, p3);
    	        LuaDLL.Lua.lua_pushboolean(L, p4);
    	        LuaDLL.Lua.lua_pushnumber(L, p5);
                
    	        PCall(L, 6, 1, _errorFuncRef);
    	        UnityEngine.PolygonCollider2D __gen_ret = (UnityEngine.PolygonCollider2D)translator_.GetObject(L, _errorFuncRef + 1, typeof(UnityEngine.PolygonCollider2D));
                LuaDLL.Lua.lua_settop(L, _errorFuncRef - 1);
                
                return __gen_ret;
            }
        }
        
    	/// <summary>
    	/// Bounds is read back through the typed out overload after a call with two arguments.
    	/// </summary>
    	public UnityEngine.Bounds __Gen_Delegate_Imp1505(object p0, float p1)
	    {
	        lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var _errorFuncRef = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator_ = luaEnv.translator;
    	        translator_.PushAny(L, p0);
    	        LuaDLL.Lua.lua_pushnumber(L, p1);
                
    	        PCall(L, 2, 1, _errorFuncRef);
    	        UnityEngine.Bounds __gen_ret;translator_.Get(L, _errorFuncRef + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, _errorFuncRef - 1);
                
                return __gen_ret;
            }
        }
        
    	/// <summary>
    	/// The nested enum argument is pushed with the typed Push overload, and the function is
    	/// called for its effects only.
    	/// </summary>
    	public void __Gen_Delegate_Imp1506(object p0, Spine.Unity.SkeletonUtilityBone.UpdatePhase p1)
	    {
	        lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var _errorFuncRef = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator_ = luaEnv.translator;
    	        translator_.PushAny(L, p0);
    	        translator_.Push(L, p1);
    	        
    	        PCall(L, 2, 0, _errorFuncRef);
                LuaDLL.Lua.lua_settop(L, _errorFuncRef - 1);
            }
        }
        
    	/// <summary>
    	/// The enum goes through Push and the three flags through lua_pushboolean, five values in
    	/// total, matching the count 5.
    	/// </summary>
    	public UnityEngine.GameObject __Gen_Delegate_Imp1507(object p0, Spine.Unity.SkeletonUtilityBone.Mode p1, bool p2, bool p3, bool p4)
	    {
	        lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var _errorFuncRef = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator_ = luaEnv.translator;
    	        translator_.PushAny(L, p0);
    	        translator_.Push(L, p1);
    	        LuaDLL.Lua.lua_pushboolean(L, p2);
    	        LuaDLL.Lua.lua_pushboolean(L, p3);
    	        LuaDLL.Lua.lua_pushboolean(L, p4);
                
    	        PCall(L, 5, 1, _errorFuncRef);
    	        UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator_.GetObject(L, _errorFuncRef + 1, typeof(UnityEngine.GameObject));
                LuaDLL.Lua.lua_settop(L, _errorFuncRef - 1);
                
                return __gen_ret;
            }
        }
        
    	/// <summary>
    	/// Seven arguments make this the second-longest push sequence here, and the count 7 passed
    	/// to PCall must track any added or removed parameter.
    	/// </summary>
    	public UnityEngine.GameObject __Gen_Delegate_Imp1508(object p0, object p1, object p2, Spine.Unity.SkeletonUtilityBone.Mode p3, bool p4, bool p5, bool p6)
	    {
	        lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var _errorFuncRef = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator_ = luaEnv.translator;
    	        translator_.PushAny(L, p0);
    	        translator_.PushAny(L, p1);
    	        translator_.PushAny(L, p2);
    	        translator_.Push(L, p3);
    	        LuaDLL.Lua.lua_pushboolean(L, p4);
    	        LuaDLL.Lua.lua_pushboolean(L, p5);
    	        LuaDLL.Lua.lua_pushboolean(L, p6);
                
    	        PCall(L, 7, 1, _errorFuncRef);
    	        UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator_.GetObject(L, _errorFuncRef + 1, typeof(UnityEngine.GameObject));
                LuaDLL.Lua.lua_settop(L, _errorFuncRef - 1);
                
                return __gen_ret;
            }
        }
        
    	/// <summary>
    	/// Six arguments and zero results: three objects followed by three booleans.
    	/// </summary>
    	public void __Gen_Delegate_Imp1509(object p0, object p1, object p2, bool p3, bool p4, bool p5)
	    {
	        lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var _errorFuncRef = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator_ = luaEnv.translator;
    	        translator_.PushAny(L, p0);
    	        translator_.PushAny(L, p1);
    	        translator_.PushAny(L, p2);
    	        LuaDLL.Lua.lua_pushboolean(L, p3);
    	        LuaDLL.Lua.lua_pushboolean(L, p4);
    	        LuaDLL.Lua.lua_pushboolean(L, p5);
                
    	        PCall(L, 6, 0, _errorFuncRef);
                LuaDLL.Lua.lua_settop(L, _errorFuncRef - 1);
            }
        }
        
    	/// <summary>
    	/// Same as the method above without its last boolean, so the argument count drops from 6 to
    	/// 5.
    	/// </summary>
    	public void __Gen_Delegate_Imp1510(object p0, object p1, object p2, bool p3, bool p4)
	    {
	        lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var _errorFuncRef = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator_ = luaEnv.translator;
    	        translator_.PushAny(L, p0);
    	        translator_.PushAny(L, p1);
    	        translator_.PushAny(L, p2);
    	        LuaDLL.Lua.lua_pushboolean(L, p3);
    	        LuaDLL.Lua.lua_pushboolean(L, p4);
                
    	        PCall(L, 5, 0, _errorFuncRef);
                LuaDLL.Lua.lua_settop(L, _errorFuncRef - 1);
            }
        }
        
    	/// <summary>
    	/// The nested enum result is read with the typed out overload rather than GetObject.
    	/// </summary>
    	public Spine.Unity.SpineAttachment.Hierarchy __Gen_Delegate_Imp1511(object p0)
	    {
	        lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var _errorFuncRef = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator_ = luaEnv.translator;
    	        translator_.PushAny(L, p0);
    	        
    	        PCall(L, 1, 1, _errorFuncRef);
    	        Spine.Unity.SpineAttachment.Hierarchy __gen_ret;translator_.Get(L, _errorFuncRef + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, _errorFuncRef - 1);
                
                return __gen_ret;
            }
        }
        
    	/// <summary>
    	/// The result is converted by GetObject and cast to Attachment, with cleanup run before the
    	/// return.
    	/// </summary>
    	public Spine.Attachment __Gen_Delegate_Imp1512(object p0, object p1)
	    {
	        lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var _errorFuncRef = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator_ = luaEnv.translator;
    	        translator_.PushAny(L, p0);
    	        translator_.PushAny(L, p1);
    	        
    	        PCall(L, 2, 1, _errorFuncRef);
    	        Spine.Attachment __gen_ret = (Spine.Attachment)translator_.GetObject(L, _errorFuncRef + 1, typeof(Spine.Attachment));
                LuaDLL.Lua.lua_settop(L, _errorFuncRef - 1);
                
                return __gen_ret;
            }
        }
        
    	/// <summary>
    	/// Nine arguments are pushed, the longest sequence here, and the count passed to PCall must
    	/// stay at 9 to match.
    	/// </summary>
    	public void __Gen_Delegate_Imp1513(object p0, bool p1, bool p2, bool p3, object p4, object p5, object p6, bool p7, bool p8)
	    {
	        lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var _errorFuncRef = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator_ = luaEnv.translator;
    	        translator_.PushAny(L, p0);
    	        LuaDLL.Lua.lua_pushboolean(L, p1);
    	        LuaDLL.Lua.lua_pushboolean(L, p2);
    	        LuaDLL.Lua.lua_pushboolean(L, p3);
    	        translator_.PushAny(L, p4);
    	        translator_.PushAny(L, p5);
    	        translator_.PushAny(L, p6);
    	        LuaDLL.Lua.lua_pushboolean(L, p7);
    	        LuaDLL.Lua.lua_pushboolean(L, p8);
                
    	        PCall(L, 9, 0, _errorFuncRef);
                LuaDLL.Lua.lua_settop(L, _errorFuncRef - 1);
            }
        }
        
    	/// <summary>
    	/// The nested enum argument is pushed first with Push, then the object with PushAny, and no
    	/// result is read.
    	/// </summary>
    	public void __Gen_Delegate_Imp1514(Spine.Unity.SpineAttachment.Hierarchy p0, object p1)
	    {
	        lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var _errorFuncRef = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator_ = luaEnv.translator;
    	        translator_.Push(L, p0);
    	        translator_.PushAny(L, p1);
    	        
    	        PCall(L, 2, 0, _errorFuncRef);
                LuaDLL.Lua.lua_settop(L, _errorFuncRef - 1);
            }
        }
        
        
        
        
	    
		
    }
}
