/*
 * Generic collection contract whose GetList exposes the held items as a List<T>.
 */
using System.Collections.Generic;

public interface IContainer<T>
{
    bool Contains(T t);
    void Add(T t);
    bool Remove(T t);
    void RemoveAt(int index);
    void Clear();
    List<T> GetList();
}
