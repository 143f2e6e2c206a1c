/*
 * Exposes Spine.Unity.Playables.SpineAnimationStateTrack to Lua through xLua. __Register installs
 * a constructor and one instance method, CreateTrackMixer, on the type's Lua tables. Each callback
 * looks up the ObjectTranslator for the Lua state, reads its arguments by stack position, calls
 * into C# and pushes the result back. Any C# exception inside the try blocks is caught and raised
 * as a Lua error instead. __Register must run before Lua can construct a track or call its method.
 */
using System;
using XLua;
using UnityEngine.EventSystems;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Timeline;
using UnityEngine.Playables;

namespace XLua.CSObjectWrap
{
    public class SpineUnityPlayablesSpineAnimationStateTrackWrap 
    {
        public SpineUnityPlayablesSpineAnimationStateTrackWrap()
        {
        }
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof (Spine.Unity.Playables.SpineAnimationStateTrack);
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0, -1);
            // Scripts then call it with a colon, as track:CreateTrackMixer(graph, go, n), so the
            // track arrives at stack index 1.
            Utils.RegisterFunc(L, -3, "CreateTrackMixer", _m_CreateTrackMixer);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only a stack holding exactly one value builds a track. With any other count,
                // control skips the constructor and reaches the invalid-arguments error below.
                if ((XLua.LuaDLL.Lua.lua_gettop(L) == 1))
                {
                    Spine.Unity.Playables.SpineAnimationStateTrack track = new Spine.Unity.Playables.SpineAnimationStateTrack();
                    translator.Push(L, track);
                    return 1;
                }
            }
            catch (System.Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + ex));
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to Spine.Unity.Playables.SpineAnimationStateTrack constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_CreateTrackMixer(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // FastGetCSObj is cast directly. A value of another type throws
                // InvalidCastException, and a null one fails at the call below; both are reported
                // through the catch.
                Spine.Unity.Playables.SpineAnimationStateTrack track = ((Spine.Unity.Playables.SpineAnimationStateTrack)(translator.FastGetCSObj(L, 1)));
                UnityEngine.Playables.PlayableGraph graph;
                translator.Get<UnityEngine.Playables.PlayableGraph>(L, 2, out graph);
                UnityEngine.GameObject go = ((UnityEngine.GameObject)(translator.GetObject(L, 3, typeof(UnityEngine.GameObject))));
                int inputCount = XLua.LuaDLL.Lua.xlua_tointeger(L, 4);
                UnityEngine.Playables.Playable result = track.CreateTrackMixer(graph, go, inputCount);
                translator.Push(L, result);
                // Returning 1 tells Lua that one value, the mixer Playable, was pushed.
                return 1;
            }
            catch (System.Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + ex));
            }
        }
    }
}
