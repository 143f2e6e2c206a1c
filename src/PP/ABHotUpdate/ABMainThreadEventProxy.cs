/*
 * Provides a single hidden MonoBehaviour, created in the static constructor, whose Update runs
 * registered callbacks on Unity's main thread. It keeps two delegate chains, each behind its own
 * lock: one-shot events from AddEvent, which run once and are cleared, and update handlers from
 * AddUpdateEvent, which run every frame until removed. Each frame the one-shot chain is invoked
 * first, then the update chain. The same object also starts and stops coroutines for callers
 * through PlayCoroutine and KillCoroutine.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace PP.ABHotUpdate
{
    /// <summary>
    /// 主线程执行回调 尤其是端处理http的回调
    /// 投递mono生命周期 主线程update时 驱动回调
    /// </summary>
    public class ABMainThreadEventProxy : MonoBehaviour
    {
        /// <summary>
        /// Set once by Init; the coroutine helpers return or do nothing while it is null.
        /// </summary>
        private static volatile ABMainThreadEventProxy m_instanst;

        private static readonly object m_lock = new object();
        private static volatile Action m_onceEvent;
        private static volatile Action m_onceEventBuf;

        private static readonly System.Object m_updateLock = new System.Object();
        private static volatile Action m_onUpdate;
        private static volatile Action m_onUpdateBuf;

        /// <summary>
        /// init
        /// </summary>
        static ABMainThreadEventProxy()
        {
            Init();
        }
        /// <summary>
        /// 新建GameObject 用来执行回调函数
        /// </summary>
        private static void Init()
        {
            // Creating a GameObject is a Unity API call, so the first use of this type has to
            // happen on the main thread.
            GameObject go = new GameObject("PP.ABHotUpdate.ABMainThreadEventProxy");
            if (Application.isPlaying)
                GameObject.DontDestroyOnLoad(go);
            m_instanst = go.AddComponent<ABMainThreadEventProxy>();
        }

        /// <summary>
        /// Clear all event When you jump between scenes
        /// </summary>
        public static void Clear()
        {
            // Clearing drops pending one-shot events but leaves the update handlers, so registered
            // per-frame callbacks such as ABDownload's keep running.
            lock (m_lock)
            {
                m_onceEventBuf = null;
                m_onceEvent = null;
            }

            if (m_instanst != null)
                m_instanst.StopAllCoroutines();
        }

        //---------------------------------------------------------

        /// <summary>
        /// thread-safe
        /// </summary>
        /// <param name="ac"></param>
        public static void AddEvent(Action ac)
        {
            // Combining delegates is a read then a write, so the lock keeps concurrent adds from
            // losing one another.
            lock (m_lock)
                m_onceEvent += ac;
        }

        public static void AddUpdateEvent(Action update)
        {
            lock (m_updateLock)
                m_onUpdate += update;
        }
        public static void RemoveUpdateEvent(Action update)
        {
            lock (m_updateLock)
                m_onUpdate -= update;
        }

        /// <summary>
        /// public StartCoroutine
        /// </summary>
        /// <param name="ie"></param>
        public static Coroutine PlayCoroutine(IEnumerator ie)
        {
            if (m_instanst == null)
                return null;

            return m_instanst.StartCoroutine(ie);
        }

        /// <summary>
        /// public StopCoroutine
        /// </summary>
        /// <param name="co"></param>
        public static void KillCoroutine(Coroutine co)
        {
            if (co == null || m_instanst == null)
                return;

            m_instanst.StopCoroutine(co);
        }

        private void Update()
        {
            lock (m_lock)
            {
                // Taking the chain and nulling it under the lock means events added while the
                // buffer runs land in a new chain and run next frame instead of being lost.
                m_onceEventBuf = m_onceEvent;
                m_onceEvent = null;
            }

            lock (m_updateLock)
            {
                // The update chain is copied, not cleared; an add or remove made while it runs
                // takes effect next frame.
                m_onUpdateBuf = m_onUpdate;
            }

            if (m_onceEventBuf != null)
                m_onceEventBuf();

            if (m_onUpdateBuf != null)
                m_onUpdateBuf();
        }
    }
}
