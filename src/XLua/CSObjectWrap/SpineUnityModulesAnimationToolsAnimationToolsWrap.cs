/*
 * Exposes the static AnimationTools class to Lua through xLua's registration helpers. __Register
 * publishes only the static MatchAnimationTimelines entry on the class table and binds a creator
 * that raises a Lua error when Lua tries to construct the class. The bridge method reads its two
 * arguments from Lua stack slots 1 and 2, forwards them, and turns any C# exception into a Lua
 * error.
 */
namespace XLua.CSObjectWrap
{
    using System;
    public class SpineUnityModulesAnimationToolsAnimationToolsWrap
    {
        public SpineUnityModulesAnimationToolsAnimationToolsWrap() { }
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(Spine.Unity.Modules.AnimationTools.AnimationTools);
            // The instance-side table is registered with no methods, getters or setters.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "MatchAnimationTimelines", _m_MatchAnimationTimelines_xlua_st_);
            Utils.EndClassRegister(type, L, translator);
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            return LuaDLL.Lua.luaL_error(L, "Spine.Unity.Modules.AnimationTools.AnimationTools does not have a constructor!");
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_MatchAnimationTimelines_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Argument 1 must convert to an IEnumerable of Spine.Animation and argument 2 to
                // SkeletonData; a failed cast throws and is reported by the catch below.
                System.Collections.Generic.IEnumerable<Spine.Animation> animations = (System.Collections.Generic.IEnumerable<Spine.Animation>)translator.GetObject(L, 1, typeof(System.Collections.Generic.IEnumerable<Spine.Animation>));
                Spine.SkeletonData skeletonData = (Spine.SkeletonData)translator.GetObject(L, 2, typeof(Spine.SkeletonData));
                Spine.Unity.Modules.AnimationTools.AnimationTools.MatchAnimationTimelines(animations, skeletonData);
                // Returning 0 tells Lua the call pushes no results.
                return 0;
            }
            catch (System.Exception gen_e)
            {
                // The exception's ToString text, with its stack trace, is prefixed and raised as a
                // Lua error.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }
}
