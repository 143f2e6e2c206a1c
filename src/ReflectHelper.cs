using System;

public class ReflectHelper
{
    public static Type GetType(string typeName)
    {
        return Type.GetType(typeName);
    }
}
