/*
 * Exposes three enums, UIRoot.Scaling, UIRoot.Constraint and UIStretch.Style, to Lua scripts
 * through xLua, with one wrapper class per enum built the same way. Each __Register call looks up
 * the ObjectTranslator for the Lua state, registers an empty instance side, and then fills a class
 * table with every enum value plus a __CastFrom function. From Lua, a script can either read a
 * named constant from that table or call __CastFrom with a number or a name to get the enum back.
 * The wrappers share no state beyond the translator looked up on each call.
 */
using System;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap {
    public class UIRootScalingWrap {
        public UIRootScalingWrap() {
        }
        /// <summary>
        /// Sets up Lua access for UIRoot.Scaling. The Begin and End pairs must stay in this order,
        /// because each RegisterObject and RegisterFunc call writes into the table at stack index
        /// -4, which sits between them.
        /// </summary>
        public static void __Register(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The zero counts and the null lists in the next call register no instance methods,
            // getters or setters, so enum values carry no members on the Lua side.
            Utils.BeginObjectRegister(typeof(UIRoot.Scaling), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(UIRoot.Scaling), L, translator, null, null, null, null, null);
            // The count 4 equals the number of entries added below: three enum values plus
            // __CastFrom. Adding an enum value means raising it.
            Utils.BeginClassRegister(typeof(UIRoot.Scaling), L, null, 4, 0, 0);
            // Each value is boxed to object, so Lua receives the enum as a userdata value and not
            // as a plain number.
            Utils.RegisterObject(L, translator, -4, "Flexible", (object)UIRoot.Scaling.Flexible);
            Utils.RegisterObject(L, translator, -4, "Constrained", (object)UIRoot.Scaling.Constrained);
            Utils.RegisterObject(L, translator, -4, "ConstrainedOnMobiles", (object)UIRoot.Scaling.ConstrainedOnMobiles);
            Utils.RegisterFunc(L, -4, "__CastFrom", (LuaCSFunction)__CastFrom);
            Utils.EndClassRegister(typeof(UIRoot.Scaling), L, translator);
        }
        /// <summary>
        /// The attribute lets an ahead-of-time compiled runtime hand this static method to native
        /// Lua code as a callback.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only argument 1 is read, and its Lua type decides which conversion is used.
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER) {
                // Numbers are cast without a range check. Calling __CastFrom(7) therefore yields
                // (UIRoot.Scaling)7 even when no member has that value.
                translator.PushUIRootScaling(L, (UIRoot.Scaling)LuaDLL.Lua.xlua_tointeger(L, 1));
            } else if (lua_type == LuaTypes.LUA_TSTRING) {
                // Strings must match a member name exactly as written in these comparisons, such
                // as "Constrained". Any other text falls through to the error branch.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Flexible")) {
                    translator.PushUIRootScaling(L, UIRoot.Scaling.Flexible);
                } else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Constrained")) {
                    translator.PushUIRootScaling(L, UIRoot.Scaling.Constrained);
                } else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ConstrainedOnMobiles")) {
                    translator.PushUIRootScaling(L, UIRoot.Scaling.ConstrainedOnMobiles);
                } else {
                    // luaL_error raises a Lua error, so control does not come back here normally.
                    // The return only satisfies the callback signature.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for UIRoot.Scaling!");
                }
            } else {
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for UIRoot.Scaling! Expect number or string, got + " + lua_type);
            }
            // Exactly one converted value was pushed, so 1 tells Lua how many results to take.
            return 1;
        }
    }
    /// <summary>
    /// Same pattern as the Scaling wrapper, applied to UIRoot.Constraint.
    /// </summary>
    public class UIRootConstraintWrap {
        public UIRootConstraintWrap() {
        }
        public static void __Register(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(UIRoot.Constraint), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(UIRoot.Constraint), L, translator, null, null, null, null, null);
            // The count 5 equals four Constraint values plus __CastFrom.
            Utils.BeginClassRegister(typeof(UIRoot.Constraint), L, null, 5, 0, 0);
            Utils.RegisterObject(L, translator, -4, "Fit", (object)UIRoot.Constraint.Fit);
            Utils.RegisterObject(L, translator, -4, "Fill", (object)UIRoot.Constraint.Fill);
            Utils.RegisterObject(L, translator, -4, "FitWidth", (object)UIRoot.Constraint.FitWidth);
            Utils.RegisterObject(L, translator, -4, "FitHeight", (object)UIRoot.Constraint.FitHeight);
            Utils.RegisterFunc(L, -4, "__CastFrom", (LuaCSFunction)__CastFrom);
            Utils.EndClassRegister(typeof(UIRoot.Constraint), L, translator);
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER) {
                // As with Scaling, any integer is accepted and cast unchecked.
                translator.PushUIRootConstraint(L, (UIRoot.Constraint)LuaDLL.Lua.xlua_tointeger(L, 1));
            } else if (lua_type == LuaTypes.LUA_TSTRING) {
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Fit")) {
                    translator.PushUIRootConstraint(L, UIRoot.Constraint.Fit);
                } else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Fill")) {
                    translator.PushUIRootConstraint(L, UIRoot.Constraint.Fill);
                } else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "FitWidth")) {
                    translator.PushUIRootConstraint(L, UIRoot.Constraint.FitWidth);
                } else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "FitHeight")) {
                    translator.PushUIRootConstraint(L, UIRoot.Constraint.FitHeight);
                } else {
                    return LuaDLL.Lua.luaL_error(L, "invalid string for UIRoot.Constraint!");
                }
            } else {
                // The message names the actual Lua type, such as LUA_TTABLE when a table is
                // passed.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for UIRoot.Constraint! Expect number or string, got + " + lua_type);
            }
            return 1;
        }
    }
    /// <summary>
    /// Same pattern again, applied to UIStretch.Style, which has the most members of the three
    /// enums.
    /// </summary>
    public class UIStretchStyleWrap {
        public UIStretchStyleWrap() {
        }
        public static void __Register(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(UIStretch.Style), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(UIStretch.Style), L, translator, null, null, null, null, null);
            // The count 8 equals seven Style values plus __CastFrom.
            Utils.BeginClassRegister(typeof(UIStretch.Style), L, null, 8, 0, 0);
            Utils.RegisterObject(L, translator, -4, "None", (object)UIStretch.Style.None);
            Utils.RegisterObject(L, translator, -4, "Horizontal", (object)UIStretch.Style.Horizontal);
            Utils.RegisterObject(L, translator, -4, "Vertical", (object)UIStretch.Style.Vertical);
            Utils.RegisterObject(L, translator, -4, "Both", (object)UIStretch.Style.Both);
            Utils.RegisterObject(L, translator, -4, "BasedOnHeight", (object)UIStretch.Style.BasedOnHeight);
            Utils.RegisterObject(L, translator, -4, "FillKeepingRatio", (object)UIStretch.Style.FillKeepingRatio);
            Utils.RegisterObject(L, translator, -4, "FitInternalKeepingRatio", (object)UIStretch.Style.FitInternalKeepingRatio);
            Utils.RegisterFunc(L, -4, "__CastFrom", (LuaCSFunction)__CastFrom);
            Utils.EndClassRegister(typeof(UIStretch.Style), L, translator);
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER) {
                // An out-of-range number becomes a Style value that matches no named member.
                translator.PushUIStretchStyle(L, (UIStretch.Style)LuaDLL.Lua.xlua_tointeger(L, 1));
            } else if (lua_type == LuaTypes.LUA_TSTRING) {
                // The names are checked one by one in declaration order. An unknown name only
                // fails after all seven comparisons.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "None")) {
                    translator.PushUIStretchStyle(L, UIStretch.Style.None);
                } else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Horizontal")) {
                    translator.PushUIStretchStyle(L, UIStretch.Style.Horizontal);
                } else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Vertical")) {
                    translator.PushUIStretchStyle(L, UIStretch.Style.Vertical);
                } else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Both")) {
                    translator.PushUIStretchStyle(L, UIStretch.Style.Both);
                } else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BasedOnHeight")) {
                    translator.PushUIStretchStyle(L, UIStretch.Style.BasedOnHeight);
                } else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "FillKeepingRatio")) {
                    translator.PushUIStretchStyle(L, UIStretch.Style.FillKeepingRatio);
                } else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "FitInternalKeepingRatio")) {
                    translator.PushUIStretchStyle(L, UIStretch.Style.FitInternalKeepingRatio);
                } else {
                    return LuaDLL.Lua.luaL_error(L, "invalid string for UIStretch.Style!");
                }
            } else {
                // Reached for nil, boolean, table, function or userdata arguments, which means an
                // existing Style value cannot be passed back through __CastFrom.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for UIStretch.Style! Expect number or string, got + " + lua_type);
            }
            // A single enum value is left on the stack as the result.
            return 1;
        }
    }
}
