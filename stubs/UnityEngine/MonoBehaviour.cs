// Stand-in for Unity's MonoBehaviour: coroutines, Invoke/InvokeRepeating and the magic methods the host loop calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal readonly List<Coroutine> m_coroutines = new List<Coroutine>();
        internal readonly List<Headless.Host.Invocation> m_invokes = new List<Headless.Host.Invocation>();
        internal bool m_awoken, m_started;

        public bool useGUILayout { get; set; }

        /// <summary>
        /// Unity logs an error and starts nothing when the GameObject is inactive, but this stub
        /// starts and steps the routine whatever state the object is in.
        /// </summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            var co = new Coroutine(this, routine);
            m_coroutines.Add(co);
            co.Step();
            return co;
        }
        public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }
        public Coroutine StartCoroutine(string methodName, object value)
        {
            MethodInfo m = Headless.Host.FindMethod(GetType(), methodName);
            if (m == null) { Debug.LogError("Coroutine '" + methodName + "' couldn't be started!"); return null; }
            var routine = (IEnumerator)m.Invoke(this, m.GetParameters().Length == 1 ? new[] { value } : null);
            var co = StartCoroutine(routine);
            co.m_method = methodName;
            return co;
        }
        public Coroutine StartCoroutine_Auto(IEnumerator routine) { return StartCoroutine(routine); }
        public void StopCoroutine(Coroutine routine)
        {
            if (routine != null) routine.Stop();
        }
        public void StopCoroutine(IEnumerator routine)
        {
            foreach (var co in m_coroutines.ToArray()) if (co.m_root == routine) co.Stop();
        }
        public void StopCoroutine(string methodName)
        {
            foreach (var co in m_coroutines.ToArray()) if (co.m_method == methodName) co.Stop();
        }
        public void StopAllCoroutines()
        {
            foreach (var co in m_coroutines.ToArray()) co.Stop();
        }

        public void Invoke(string methodName, float time) { InvokeRepeating(methodName, time, -1f); }
        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            m_invokes.Add(new Headless.Host.Invocation { method = methodName, next = Time.time + time, rate = repeatRate });
        }
        public void CancelInvoke() { m_invokes.Clear(); }
        public void CancelInvoke(string methodName) { m_invokes.RemoveAll(i => i.method == methodName); }
        public bool IsInvoking() { return m_invokes.Count > 0; }
        public bool IsInvoking(string methodName) { return m_invokes.Exists(i => i.method == methodName); }

        public static void print(object message) { Debug.Log(message); }
    }

    public class YieldInstruction { }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour m_owner;
        internal readonly IEnumerator m_root;
        internal string m_method;
        readonly Stack<IEnumerator> m_stack = new Stack<IEnumerator>();
        internal object m_wait;
        internal int m_frame;
        internal float m_until;
        internal bool m_done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            m_owner = owner;
            m_root = routine;
            m_stack.Push(routine);
        }

        // Whether the coroutine may go on in this phase of the frame (Headless.Host.Phase).
        internal bool Ready(int phase)
        {
            object w = m_wait;
            if (m_done) return false;
            if (w is WaitForEndOfFrame) return phase == Headless.Host.EndOfFrame;
            if (w is WaitForFixedUpdate) return phase == Headless.Host.Fixed && Time.frameCount > m_frame;
            if (phase != Headless.Host.AfterUpdate || Time.frameCount <= m_frame) return false;
            if (w is WaitForSeconds) return Time.time >= m_until;
            if (w is CustomYieldInstruction c) return !c.keepWaiting;
            if (w is Coroutine co) return co.m_done;
            if (w is AsyncOperation op) return op.isDone;
            return true;
        }

        internal void Stop()
        {
            m_done = true;
            m_owner.m_coroutines.Remove(this);
        }

        // Runs the coroutine until its next yield; nested enumerators run in place, as Unity runs them.
        internal void Step()
        {
            while (!m_done)
            {
                IEnumerator top = m_stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); Stop(); return; }
                if (m_done) return;
                if (!more)
                {
                    m_stack.Pop();
                    if (m_stack.Count == 0) { Stop(); return; }
                    continue;
                }
                object y = top.Current;
                if (y is IEnumerator nested && !(y is CustomYieldInstruction)) { m_stack.Push(nested); continue; }
                m_wait = y;
                m_frame = Time.frameCount;
                if (y is WaitForSeconds w) m_until = Time.time + w.m_Seconds;
                return;
            }
        }
    }
}
