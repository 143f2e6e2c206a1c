/*
 * Class-level attribute that stores a single path string passed to its constructor.
 */
using System;

[AttributeUsage(AttributeTargets.Class)]
public class MonoSingletonPath: Attribute
{
    public string path = string.Empty;

    public MonoSingletonPath(string PathInResources)
    {
        path = PathInResources;
    }    
}
