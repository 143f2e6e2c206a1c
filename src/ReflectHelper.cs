/*
 * Resolves a type from its name by passing the string straight to Type.GetType.
 */
using System;

public class ReflectHelper
{
    /// <summary>
    /// Returns null when the name does not resolve. Types outside the calling assembly and mscorlib
    /// need an assembly-qualified name.
    /// </summary>
    public static Type GetType(string typeName)
    {
        return Type.GetType(typeName);
    }
}
