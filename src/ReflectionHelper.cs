/*
 * Resolves types by name and calls static or instance methods, public or not, by name through
 * reflection. Every failure becomes a logged error and a null result.
 */
using System;
using System.Reflection;

/// <summary>
/// 反射帮助类
/// </summary>
public class ReflectionHelper
{
    /// <summary>
    /// 根据类型名称获取相应类型对象
    /// </summary>
    /// <param name="name">类型名称</param>
    /// <returns></returns>
    public static Type GetType(string name)
    {
        return Type.GetType(name);
    }

    /// <summary>
    /// 调用静态方法
    /// </summary>
    /// <param name="name">目标类名</param>
    /// <param name="methon">目标方法名</param>
    /// <param name="param">参数</param>
    /// <returns>返回执行结果</returns>
    public static object CallStaticMethod(string name, string methon, params object[] param)
    {
        try
        {
            // An unresolved type leaves t null and a missing name leaves method null. Both throw
            // and land in the catch, as does an overloaded name that GetMethod cannot choose
            // between.
            Type t = GetType(name);
            MethodInfo method = t.GetMethod(methon, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            return method.Invoke(null, param);
        }
        catch (Exception e)
        {
            UnityEngine.Debug.LogError(e.ToString());
        }
        // A void method or a null result also returns null here, so null alone does not mean
        // failure.
        return null;
    }

    /// <summary>
    /// 调用实例方法
    /// </summary>
    /// <param name="obj">目标实例对象</param>
    /// <param name="methon">目标实例方泛型</param>
    /// <param name="param">参数</param>
    /// <returns>返回执行结果</returns>
    public static object CallInstanceMethod(object obj, string methon, params object[] param)
    {
        try
        {
            Type t = obj.GetType();
            MethodInfo method = t.GetMethod(methon, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method.IsGenericMethodDefinition)
            {
                // Closes a generic method with the object's own runtime type as its single type
                // argument; a method with a different number of type parameters throws and is
                // logged.
                method = method.MakeGenericMethod(t);
            }
            return method.Invoke(obj, param);
        }
        catch (Exception e)
        {
            UnityEngine.Debug.LogError(e.ToString());
        }
        return null;
    }
}
