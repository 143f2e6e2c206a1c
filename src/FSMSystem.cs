/*
 * Keeps a map from keys of type T to state objects and moves one current state among them.
 * SetState picks the state for a key, or the default state when the key is missing or its state is
 * disabled. Unless forced, it asks the target and then the current state whether the move is
 * allowed, and only then exits the old state and enters the new one. OnTick forwards each tick to
 * whichever state is current.
 */
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;

public class FSMSystem<T> 
{
    private Dictionary<T, IState<T>> m_statusMap = new Dictionary<T, IState<T>>();

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
	IState<T> m_defaultState;
    public IState<T> defaultState { get{return m_defaultState;} set{m_defaultState = value;} }
    
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
	IState<T> m_current;
    public IState<T> current { get{return m_current;} protected set{m_current = value;} }
    public virtual  bool SetState(T state, Hashtable param = null, bool force = false)
    {
        // Fallback: a missing key or a disabled state leaves target as defaultState, and if that
        // is null the call returns false and current is unchanged.
        IState<T> target = defaultState;
        if(m_statusMap.ContainsKey(state))
        {
            var ts = m_statusMap[state];
            if(ts.enable)
            {
                target = m_statusMap[state];
            }
        }
        if(target == null)
        {
            return false;
        }

        // The target's PreEnter runs before CanEnter is checked, so it runs even when the move is
        // then refused.
        target.PreEnter(param);
        if(!force && !target.CanEnter(param))
        {
            return false;
        }
        if(current != null)
        {
            current.PreExit();
            if(!force && !current.CanExit())
            {
                return false;
            }
            current.OnExit();
        }
        // current changes only after the old state's OnExit, so OnEnter never sees the previous
        // state as current.
        current = target;
        current.OnEnter(param);

        return true;
    }
    public void EnableState(T state, bool enable)
    {
        var ts = GetState(state);
        if(ts == null)
        {            
            return;
        }
        ts.enable = enable;
    }
    public void OnTick()
    {
        if(current != null)
        {
            current.OnTick();
        }
    }
    public void Add(IState<T> state)
    {
        if(state == null)
        {
            return;
        }
        // Keyed by the state's own state value, so adding a second object with the same key
        // replaces the first.
        m_statusMap[state.state] = state;
    }
    public void Remove(T state)
    {
        if(m_statusMap.ContainsKey(state))
        {
            m_statusMap.Remove(state);
        }
    }
    public IState<T> GetState(T state)
    {
        if(m_statusMap.ContainsKey(state))
        {
            return m_statusMap[state];
        }
        return null;
    }
    public void SetDefaultState()
    {
        if(defaultState != null)
        {
            // Goes through the map by key, so the entry stored under that key is entered, if it is
            // enabled.
            SetState(defaultState.state);
        }
    }
}
