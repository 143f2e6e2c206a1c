/*
 * Keeps reusable objects in two lists, in use and free, and leaves creation and teardown to
 * assignable callbacks. TransObjPool wires these callbacks to clone a hidden template Transform
 * and to destroy the clones. Get hands out the most recently freed object or creates a new one,
 * and Free moves an object back. Destory, Trim and Clear pass objects to the teardown callback
 * with a flag that is true for objects in the used list.
 */
using System ;
using System.Collections.Generic ;
using UnityEngine ;

public class ObjectPoolList<T> where T : class
{
	/// <summary>
	/// With no create callback and no free objects, Get returns null.
	/// </summary>
	public Func<T> onCreateCallback ;
	public Action<T,bool> onDestoryCallback ;

	protected List<T> m_used = new List<T> ();
	protected List<T> m_free = new List<T> ();
	
	public T Get() 
	{
		if( m_free.Count == 0 ) 
		{
			if( onCreateCallback == null ) 
			{
				return null ;
			}

			T t = onCreateCallback() ;
			m_used.Add( t ) ;
			return t ;
		}
		else 
		{
			// Taking from the end avoids shifting the list, so the last object freed is the first
			// one reused.
			int i = m_free.Count - 1 ;
			T t = m_free[i] ;
			m_free.RemoveAt( i ) ;
			m_used.Add( t ) ;
			return t ;
		}
	}
	/// <summary>
	/// Free does not check m_free, so freeing the same object twice lists it twice, and two later
	/// Get calls both return it.
	/// </summary>
	public void Free(T t) 
	{
		if( m_used.Contains ( t ) ) 
		{
			m_used.Remove( t ) ;
		}
		m_free.Add( t ) ;
	}
	/// <summary>
	/// An object not found in m_used is treated as free: the callback gets false, and the object is
	/// removed from m_free if it is there.
	/// </summary>
	public void Destory(T t) 
	{
		if( m_used.Contains ( t ) ) 
		{
			if( onDestoryCallback != null ) 
			{
				onDestoryCallback( t, true ) ;
			}
			m_used.Remove( t ) ;
		}
		else 
		{
			if( onDestoryCallback != null ) 
			{
				onDestoryCallback( t, false ) ;
			}
			m_free.Remove( t ) ;
		}
	}
	/// <summary>
	/// 释放未使用的
	/// </summary>
	public void Trim()
	{
		// Trim only shrinks the used list's capacity; every free object is passed to teardown and
		// dropped.
		m_used.TrimExcess ();
		if( onDestoryCallback != null ) 
		{
			for( int i = 0 ; i < m_free.Count ; i ++ ) 
			{
				onDestoryCallback( m_free[i], false ) ;
			}
		}
		m_free.Clear ();
	}
	/// <summary>
	/// 清空
	/// </summary>
	public void Clear() 
	{
		// Without a teardown callback, Clear only drops the references.
		if( onDestoryCallback != null ) 
		{
			for( int i = 0 ; i < m_used.Count ; i ++ ) 
			{
				var t = m_used[i] ;
				onDestoryCallback( t, true ) ;
			}


			for( int i = 0 ; i < m_free.Count ; i ++ ) 
			{
				var t = m_free[i] ;
				onDestoryCallback( t, false ) ;
			}
		}

		m_used.Clear() ;
		m_free.Clear() ;
	}


}
/// <summary>
/// transform对象池
/// </summary>
public class TransObjPool
{
	protected Transform m_temp;

	/// <summary>
	/// Counts every Get, whether the object is reused or new; Free never lowers it.
	/// </summary>
	public int getCount {
		get;
		set;
	}

	protected ObjectPoolList<Transform> m_pool ;

	public TransObjPool()
	{
		m_pool = new ObjectPoolList<Transform>();
		m_pool.onCreateCallback = OnCreat;
		m_pool.onDestoryCallback = OnDestory;
	}

	/// <summary>
	/// The parent's first child becomes the template; with no children, no template is set.
	/// </summary>
	public void Init(Transform parent)
	{
		if (parent.childCount <= 0)
		{
			return;
		}

		m_temp = parent.GetChild(0);
		m_temp.ExSetActive(false);
		// The template is hidden and moved far away, so only its clones are seen.
		m_temp.localPosition = Vector3.one * 10000;
	}

	public Transform Get()
	{
		++getCount;
		return m_pool.Get();
	}
	public void Free(Transform trans)
	{
		m_pool.Free(trans);
	}
	private Transform OnCreat()
	{
		var trans = GameObject.Instantiate(m_temp);
		trans.name = m_temp.name ;
		// Each clone goes under the template's parent and is activated.
		trans.ExSetParent(m_temp.parent) ;
		trans.ExSetActive(true) ;
		return trans;
	}

	private void OnDestory(Transform trans, bool used)
	{
		// The whole GameObject is destroyed whatever the used flag says.
		if (trans != null)
			GameObject.Destroy(trans.gameObject);
	}
}
