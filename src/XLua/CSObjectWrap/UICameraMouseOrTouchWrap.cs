/*
 * Exposes the fields of UICamera.MouseOrTouch to Lua through xLua. __Register builds the member
 * tables for the type, binds one getter callback per readable field and one setter callback per
 * writable field, and installs __CreateInstance as the constructor. Lua invokes each callback with
 * the target object at stack index 1 and, for setters, the new value at index 2. Every callback
 * looks up the ObjectTranslator for the calling Lua state, moves one value across the boundary,
 * and returns how many results it left on the stack. Any C# exception is caught and turned into a
 * Lua error carrying the exception text, so failures surface in the script rather than escaping
 * the callback.
 */
using System;
using XLua;
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks and the registration routine; __Register itself is static and
    /// never creates an instance of this class.
    /// </summary>
    public class UICameraMouseOrTouchWrap 
    {
        /// <summary>
        /// Empty constructor; all work happens in the static members.
        /// </summary>
        public UICameraMouseOrTouchWrap()
        {
        }
        /// <summary>
        /// Must run on a Lua state that already has an ObjectTranslator in the pool, because every
        /// call below starts with that lookup. Order matters here: the object member registrations
        /// sit between BeginObjectRegister and EndObjectRegister, and the class registration comes
        /// after them, with each begin paired with its end for the same type.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            // The lookup is keyed by the raw Lua state pointer, and the same translator is handed
            // to both the object and the class registration calls.
            ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
            Type b = typeof(UICamera.MouseOrTouch);
            // The 19 and 17 equal the number of getter and setter registrations that follow.
            // deltaTime and isOverUI have getters only, which accounts for the difference of two.
            // Keep these arguments in step when a field binding is added or removed.
            Utils.BeginObjectRegister(b, L, a, 0, 0, 19, 17, -1);
            // Index -2 takes the getter names and index -1 the setter names, so each entry lands
            // in the table for its direction of access.
            Utils.RegisterFunc(L, -2, "deltaTime", (XLua.LuaDLL.lua_CSFunction)_g_get_deltaTime);
            Utils.RegisterFunc(L, -2, "isOverUI", (XLua.LuaDLL.lua_CSFunction)_g_get_isOverUI);
            Utils.RegisterFunc(L, -2, "key", (XLua.LuaDLL.lua_CSFunction)_g_get_key);
            Utils.RegisterFunc(L, -2, "pos", (XLua.LuaDLL.lua_CSFunction)_g_get_pos);
            Utils.RegisterFunc(L, -2, "lastPos", (XLua.LuaDLL.lua_CSFunction)_g_get_lastPos);
            Utils.RegisterFunc(L, -2, "delta", (XLua.LuaDLL.lua_CSFunction)_g_get_delta);
            Utils.RegisterFunc(L, -2, "totalDelta", (XLua.LuaDLL.lua_CSFunction)_g_get_totalDelta);
            Utils.RegisterFunc(L, -2, "pressedCam", (XLua.LuaDLL.lua_CSFunction)_g_get_pressedCam);
            Utils.RegisterFunc(L, -2, "last", (XLua.LuaDLL.lua_CSFunction)_g_get_last);
            Utils.RegisterFunc(L, -2, "current", (XLua.LuaDLL.lua_CSFunction)_g_get_current);
            Utils.RegisterFunc(L, -2, "pressed", (XLua.LuaDLL.lua_CSFunction)_g_get_pressed);
            Utils.RegisterFunc(L, -2, "dragged", (XLua.LuaDLL.lua_CSFunction)_g_get_dragged);
            Utils.RegisterFunc(L, -2, "pressTime", (XLua.LuaDLL.lua_CSFunction)_g_get_pressTime);
            Utils.RegisterFunc(L, -2, "clickTime", (XLua.LuaDLL.lua_CSFunction)_g_get_clickTime);
            Utils.RegisterFunc(L, -2, "clickNotification", (XLua.LuaDLL.lua_CSFunction)_g_get_clickNotification);
            Utils.RegisterFunc(L, -2, "touchBegan", (XLua.LuaDLL.lua_CSFunction)_g_get_touchBegan);
            Utils.RegisterFunc(L, -2, "pressStarted", (XLua.LuaDLL.lua_CSFunction)_g_get_pressStarted);
            Utils.RegisterFunc(L, -2, "dragStarted", (XLua.LuaDLL.lua_CSFunction)_g_get_dragStarted);
            Utils.RegisterFunc(L, -2, "ignoreDelta", (XLua.LuaDLL.lua_CSFunction)_g_get_ignoreDelta);
            // Setter names repeat the getter names. A Lua assignment such as obj.pos = v is
            // matched against these entries, and deltaTime and isOverUI have no entry here.
            Utils.RegisterFunc(L, -1, "key", (XLua.LuaDLL.lua_CSFunction)_s_set_key);
            Utils.RegisterFunc(L, -1, "pos", (XLua.LuaDLL.lua_CSFunction)_s_set_pos);
            Utils.RegisterFunc(L, -1, "lastPos", (XLua.LuaDLL.lua_CSFunction)_s_set_lastPos);
            Utils.RegisterFunc(L, -1, "delta", (XLua.LuaDLL.lua_CSFunction)_s_set_delta);
            Utils.RegisterFunc(L, -1, "totalDelta", (XLua.LuaDLL.lua_CSFunction)_s_set_totalDelta);
            Utils.RegisterFunc(L, -1, "pressedCam", (XLua.LuaDLL.lua_CSFunction)_s_set_pressedCam);
            Utils.RegisterFunc(L, -1, "last", (XLua.LuaDLL.lua_CSFunction)_s_set_last);
            Utils.RegisterFunc(L, -1, "current", (XLua.LuaDLL.lua_CSFunction)_s_set_current);
            Utils.RegisterFunc(L, -1, "pressed", (XLua.LuaDLL.lua_CSFunction)_s_set_pressed);
            Utils.RegisterFunc(L, -1, "dragged", (XLua.LuaDLL.lua_CSFunction)_s_set_dragged);
            Utils.RegisterFunc(L, -1, "pressTime", (XLua.LuaDLL.lua_CSFunction)_s_set_pressTime);
            Utils.RegisterFunc(L, -1, "clickTime", (XLua.LuaDLL.lua_CSFunction)_s_set_clickTime);
            Utils.RegisterFunc(L, -1, "clickNotification", (XLua.LuaDLL.lua_CSFunction)_s_set_clickNotification);
            Utils.RegisterFunc(L, -1, "touchBegan", (XLua.LuaDLL.lua_CSFunction)_s_set_touchBegan);
            Utils.RegisterFunc(L, -1, "pressStarted", (XLua.LuaDLL.lua_CSFunction)_s_set_pressStarted);
            Utils.RegisterFunc(L, -1, "dragStarted", (XLua.LuaDLL.lua_CSFunction)_s_set_dragStarted);
            Utils.RegisterFunc(L, -1, "ignoreDelta", (XLua.LuaDLL.lua_CSFunction)_s_set_ignoreDelta);
            // Only the field accessors registered above are attached; every other slot is passed
            // as null.
            Utils.EndObjectRegister(b, L, a, null, null, null, null, null);
            // Installs __CreateInstance as the constructor used when Lua calls the type itself.
            Utils.BeginClassRegister(b, L, __CreateInstance, 1, 0, 0);
            // Closes the class registration opened on the line above; it must follow
            // BeginClassRegister for the same type and translator.
            Utils.EndClassRegister(b, L, a);
        }
        /// <summary>
        /// Constructor entry point for Lua. The only accepted shape is a stack holding exactly one
        /// value. In that case a new object is pushed and returned as one result; any other count
        /// skips the return inside the try and falls through to the invalid-arguments error at the
        /// end.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                // With one value on the stack the parameterless constructor runs. With two or
                // more, for example T(x) from Lua, the check fails and no object is built.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    UICamera.MouseOrTouch obj = new UICamera.MouseOrTouch();
                    // The cast to object sends the new value through the translator's general push
                    // path.
                    objectTranslator.Push(L, (object)obj);
                    // One result is on the stack: the new object.
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                // The exception's ToString text, which includes its type, message and stack trace,
                // is appended so that the Lua side sees the full C# failure.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            // Reached only when the argument count check fails.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to UICamera.MouseOrTouch constructor!");
        }
        /// <summary>
        /// Pattern shared by every _g_get_ callback: index 1 holds the object being read, the field
        /// value is pushed, and 1 is returned to report one result. If the value at index 1 is not
        /// a MouseOrTouch, the cast throws, and the catch turns that into a Lua error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_deltaTime(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                // FastGetCSObj returns the C# object bound to the Lua value at index 1. If it
                // yields null, the field read on the next line throws NullReferenceException,
                // which the catch below handles.
                UICamera.MouseOrTouch b = (UICamera.MouseOrTouch)a.FastGetCSObj(L, 1);
                // The float is widened to a Lua number without loss. Lua can only read deltaTime,
                // because no setter is registered for it.
                XLua.LuaDLL.Lua.lua_pushnumber(L, b.deltaTime);
            }
            catch (System.Exception c)
            {
                // Every callback in this class uses the same message prefix, so scripts can
                // recognise a failure that came from C# by its text.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + c);
            }
            // Returned only after the push succeeded; the error path returns from the catch
            // instead.
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_isOverUI(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                UICamera.MouseOrTouch b = (UICamera.MouseOrTouch)a.FastGetCSObj(L, 1);
                // Pushed as a native Lua boolean. Like deltaTime, this field has no setter
                // registered, so scripts can only read it.
                XLua.LuaDLL.Lua.lua_pushboolean(L, b.isOverUI);
            }
            catch (System.Exception c)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + c);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_key(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                // key is boxed to object and handed to the translator's general push. The Vector2
                // fields below use a dedicated push instead.
                UICamera.MouseOrTouch b = (UICamera.MouseOrTouch)a.FastGetCSObj(L, 1);
                (a).Push(L, (object)b.key);
            }
            catch (System.Exception c)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + c);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_pos(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                // Vector2 values go through PushUnityEngineVector2, a push made for that struct,
                // rather than through the boxing object path. lastPos, delta and totalDelta follow
                // the same route.
                UICamera.MouseOrTouch b = (UICamera.MouseOrTouch)a.FastGetCSObj(L, 1);
                (a).PushUnityEngineVector2(L, b.pos);
            }
            catch (System.Exception c)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + c);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_lastPos(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                // Same Vector2 route as pos; only the field read differs.
                UICamera.MouseOrTouch b = (UICamera.MouseOrTouch)a.FastGetCSObj(L, 1);
                (a).PushUnityEngineVector2(L, b.lastPos);
            }
            catch (System.Exception c)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + c);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_delta(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                // Same Vector2 route as pos, reading delta.
                UICamera.MouseOrTouch b = (UICamera.MouseOrTouch)a.FastGetCSObj(L, 1);
                (a).PushUnityEngineVector2(L, b.delta);
            }
            catch (System.Exception c)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + c);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_totalDelta(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                // Same Vector2 route as pos, reading totalDelta.
                UICamera.MouseOrTouch b = (UICamera.MouseOrTouch)a.FastGetCSObj(L, 1);
                (a).PushUnityEngineVector2(L, b.totalDelta);
            }
            catch (System.Exception c)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + c);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_pressedCam(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                // The Camera reference is boxed to object as key is; a null camera is passed on to
                // the translator unchanged.
                UICamera.MouseOrTouch b = (UICamera.MouseOrTouch)a.FastGetCSObj(L, 1);
                (a).Push(L, (object)b.pressedCam);
            }
            catch (System.Exception c)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + c);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_last(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                // The GameObject fields last, current, pressed and dragged are passed to Push
                // without an object cast, so C# picks the overload from the static type GameObject
                // at compile time.
                UICamera.MouseOrTouch b = (UICamera.MouseOrTouch)a.FastGetCSObj(L, 1);
                (a).Push(L, b.last);
            }
            catch (System.Exception c)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + c);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_current(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                UICamera.MouseOrTouch b = (UICamera.MouseOrTouch)a.FastGetCSObj(L, 1);
                (a).Push(L, b.current);
            }
            catch (System.Exception c)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + c);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_pressed(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                UICamera.MouseOrTouch b = (UICamera.MouseOrTouch)a.FastGetCSObj(L, 1);
                (a).Push(L, b.pressed);
            }
            catch (System.Exception c)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + c);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_dragged(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                UICamera.MouseOrTouch b = (UICamera.MouseOrTouch)a.FastGetCSObj(L, 1);
                (a).Push(L, b.dragged);
            }
            catch (System.Exception c)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + c);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_pressTime(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                UICamera.MouseOrTouch b = (UICamera.MouseOrTouch)a.FastGetCSObj(L, 1);
                // Pushed as a Lua number. The matching setter narrows it back to float, and a
                // float widened to double and narrowed again gives the same float, so a value read
                // and written back unchanged keeps its exact value.
                XLua.LuaDLL.Lua.lua_pushnumber(L, b.pressTime);
            }
            catch (System.Exception c)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + c);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_clickTime(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                UICamera.MouseOrTouch b = (UICamera.MouseOrTouch)a.FastGetCSObj(L, 1);
                // Same widening as pressTime, with the same exact round trip through its setter.
                XLua.LuaDLL.Lua.lua_pushnumber(L, b.clickTime);
            }
            catch (System.Exception c)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + c);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_clickNotification(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                // The enum goes through a translator push made for UICamera.ClickNotification. Its
                // setter reads the value back with the matching typed Get overload.
                UICamera.MouseOrTouch b = (UICamera.MouseOrTouch)a.FastGetCSObj(L, 1);
                (a).PushUICameraClickNotification(L, b.clickNotification);
            }
            catch (System.Exception c)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + c);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_touchBegan(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                UICamera.MouseOrTouch b = (UICamera.MouseOrTouch)a.FastGetCSObj(L, 1);
                // touchBegan, pressStarted and dragStarted are plain bool fields pushed as Lua
                // booleans. Their setters accept any Lua value and apply Lua truth rules.
                XLua.LuaDLL.Lua.lua_pushboolean(L, b.touchBegan);
            }
            catch (System.Exception c)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + c);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_pressStarted(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                UICamera.MouseOrTouch b = (UICamera.MouseOrTouch)a.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.lua_pushboolean(L, b.pressStarted);
            }
            catch (System.Exception c)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + c);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_dragStarted(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                UICamera.MouseOrTouch b = (UICamera.MouseOrTouch)a.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.lua_pushboolean(L, b.dragStarted);
            }
            catch (System.Exception c)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + c);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ignoreDelta(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                UICamera.MouseOrTouch b = (UICamera.MouseOrTouch)a.FastGetCSObj(L, 1);
                // Pushed as a Lua integer rather than a float number, so the value stays whole on
                // the Lua side.
                XLua.LuaDLL.Lua.xlua_pushinteger(L, b.ignoreDelta);
            }
            catch (System.Exception c)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + c);
            }
            return 1;
        }
        /// <summary>
        /// Pattern shared by every _s_set_ callback: index 1 is the object, index 2 is the value
        /// being assigned, and 0 is returned because nothing is pushed back. The field is written
        /// directly on the object taken from index 1, so that object sees the change at once.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_key(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                UICamera.MouseOrTouch b = (UICamera.MouseOrTouch)a.FastGetCSObj(L, 1);
                // Declared ahead of the out call; Get fills it from stack index 2 using the
                // translator's KeyCode conversion.
                UnityEngine.KeyCode c;
                (a).Get(L, 2, out c);
                b.key = (UnityEngine.KeyCode)c;
            }
            catch (System.Exception d)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + d);
            }
            // Zero results, since an assignment from Lua expects no return value.
            return 0;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_pos(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                UICamera.MouseOrTouch b = (UICamera.MouseOrTouch)a.FastGetCSObj(L, 1);
                // The Vector2 is filled by the translator's Get overload for that struct and then
                // stored as the whole field.
                UnityEngine.Vector2 c;
                (a).Get(L, 2, out c);
                b.pos = (UnityEngine.Vector2)c;
            }
            catch (System.Exception d)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + d);
            }
            return 0;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_lastPos(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                UICamera.MouseOrTouch b = (UICamera.MouseOrTouch)a.FastGetCSObj(L, 1);
                // Same struct conversion as pos; the result replaces lastPos as a whole.
                UnityEngine.Vector2 c;
                (a).Get(L, 2, out c);
                b.lastPos = (UnityEngine.Vector2)c;
            }
            catch (System.Exception d)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + d);
            }
            return 0;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_delta(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                UICamera.MouseOrTouch b = (UICamera.MouseOrTouch)a.FastGetCSObj(L, 1);
                // Same struct conversion as pos, stored into delta.
                UnityEngine.Vector2 c;
                (a).Get(L, 2, out c);
                b.delta = (UnityEngine.Vector2)c;
            }
            catch (System.Exception d)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + d);
            }
            return 0;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_totalDelta(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                UICamera.MouseOrTouch b = (UICamera.MouseOrTouch)a.FastGetCSObj(L, 1);
                // Same struct conversion as pos, stored into totalDelta.
                UnityEngine.Vector2 c;
                (a).Get(L, 2, out c);
                b.totalDelta = (UnityEngine.Vector2)c;
            }
            catch (System.Exception d)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + d);
            }
            return 0;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_pressedCam(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                UICamera.MouseOrTouch b = (UICamera.MouseOrTouch)a.FastGetCSObj(L, 1);
                // GetObject converts index 2 with Camera as the requested type. The explicit cast
                // then requires the result to be a Camera or null; any other type throws
                // InvalidCastException, which is reported as a Lua error.
                b.pressedCam = (UnityEngine.Camera)(a).GetObject(L, 2, typeof(UnityEngine.Camera));
            }
            catch (System.Exception c)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + c);
            }
            return 0;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_last(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                UICamera.MouseOrTouch b = (UICamera.MouseOrTouch)a.FastGetCSObj(L, 1);
                // Same conversion and cast rule as pressedCam, but for GameObject. current,
                // pressed and dragged below use the same shape.
                b.last = (UnityEngine.GameObject)(a).GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch (System.Exception c)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + c);
            }
            return 0;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_current(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                UICamera.MouseOrTouch b = (UICamera.MouseOrTouch)a.FastGetCSObj(L, 1);
                // A null result passes the cast, so assigning nil clears current only if GetObject
                // returns null for it.
                b.current = (UnityEngine.GameObject)(a).GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch (System.Exception c)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + c);
            }
            return 0;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_pressed(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                UICamera.MouseOrTouch b = (UICamera.MouseOrTouch)a.FastGetCSObj(L, 1);
                b.pressed = (UnityEngine.GameObject)(a).GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch (System.Exception c)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + c);
            }
            return 0;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_dragged(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                UICamera.MouseOrTouch b = (UICamera.MouseOrTouch)a.FastGetCSObj(L, 1);
                b.dragged = (UnityEngine.GameObject)(a).GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch (System.Exception c)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + c);
            }
            return 0;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_pressTime(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                UICamera.MouseOrTouch b = (UICamera.MouseOrTouch)a.FastGetCSObj(L, 1);
                // lua_tonumber yields a double, and the cast narrows it to the nearest float.
                // Under the Lua C API, a value that is neither a number nor a numeric string reads
                // as 0, so a wrong type stores 0 here instead of raising an error.
                b.pressTime = (float)XLua.LuaDLL.Lua.lua_tonumber(L, 2);
            }
            catch (System.Exception c)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + c);
            }
            return 0;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_clickTime(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                UICamera.MouseOrTouch b = (UICamera.MouseOrTouch)a.FastGetCSObj(L, 1);
                // Same narrowing, and the same zero for a non-number, as pressTime.
                b.clickTime = (float)XLua.LuaDLL.Lua.lua_tonumber(L, 2);
            }
            catch (System.Exception c)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + c);
            }
            return 0;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_clickNotification(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                UICamera.MouseOrTouch b = (UICamera.MouseOrTouch)a.FastGetCSObj(L, 1);
                // Filled by the translator's Get overload for ClickNotification, which pairs with
                // the typed push in the getter.
                UICamera.ClickNotification c;
                (a).Get(L, 2, out c);
                b.clickNotification = (UICamera.ClickNotification)c;
            }
            catch (System.Exception d)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + d);
            }
            return 0;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_touchBegan(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                UICamera.MouseOrTouch b = (UICamera.MouseOrTouch)a.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truth rules: only nil and false give false. Assigning
                // 0 from Lua therefore stores true.
                b.touchBegan = XLua.LuaDLL.Lua.lua_toboolean(L, 2);
            }
            catch (System.Exception c)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + c);
            }
            return 0;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_pressStarted(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                UICamera.MouseOrTouch b = (UICamera.MouseOrTouch)a.FastGetCSObj(L, 1);
                // Same truth rules as touchBegan. If no second argument is given, lua_toboolean
                // reads the missing index as false.
                b.pressStarted = XLua.LuaDLL.Lua.lua_toboolean(L, 2);
            }
            catch (System.Exception c)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + c);
            }
            return 0;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_dragStarted(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                UICamera.MouseOrTouch b = (UICamera.MouseOrTouch)a.FastGetCSObj(L, 1);
                // Same truth rules as touchBegan; any Lua value other than nil or false sets
                // dragStarted.
                b.dragStarted = XLua.LuaDLL.Lua.lua_toboolean(L, 2);
            }
            catch (System.Exception c)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + c);
            }
            return 0;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ignoreDelta(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                UICamera.MouseOrTouch b = (UICamera.MouseOrTouch)a.FastGetCSObj(L, 1);
                // The integer read from index 2 is narrowed by the explicit int cast. It pairs
                // with the integer push in the getter, so a value that fits in int round-trips
                // unchanged.
                b.ignoreDelta = (int)XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (System.Exception c)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + c);
            }
            // Like the other setters, this one leaves nothing on the stack.
            return 0;
        }
    }
}
