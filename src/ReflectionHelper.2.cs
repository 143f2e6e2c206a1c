/*
 * Resolves types and invokes methods by name at runtime. When the type or method lookup finds
 * nothing, the helpers return null.
 */
using System;
using System.Reflection;
using UnityEngine;

public class ReflectionHelper {
    public static Type GetType(string typeName) {
        return Type.GetType(typeName);
    }

    public static object CallStaticMethod(string typeName, string methodName, params object[] param) {
        Type type = Type.GetType(typeName);
        if(type != null) {
            // GetMethod sees only public methods, and the static call passes null as the target.
            MethodInfo methodInfo = type.GetMethod(methodName);
            if(methodInfo != null) {
                return methodInfo.Invoke(null, param);
            }
        }
        return null;
    }

    public static object CallInstanceMethod(object instance, string methodName, params object[] param) {
        Type type = instance.GetType();
        MethodInfo methodInfo = type.GetMethod(methodName);
        if(methodInfo != null) {
            return methodInfo.Invoke(instance, param);
        }
        //方法没找到，可能有继承关系
        MethodInfo[] methodInfos = type.GetMethods();
        if(methodInfos != null && methodInfos.Length > 0) {
            foreach(var item in methodInfos) {
                if(item.Name == methodName) {
                    return item.Invoke(instance, param);
                }
            }
        }
        return null;
    }
}
