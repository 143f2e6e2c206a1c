using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Loader;

// Runs a test body in a fresh copy of the game's assemblies, as a new process would: the game's static
// constructors bind to the first NetManager they meet, so each booted game needs its own statics.
public static class FreshGame
{
    class Context : AssemblyLoadContext
    {
        public Context() : base("game") { }

        protected override Assembly Load(AssemblyName name)
        {
            string path = Path.Combine(AppContext.BaseDirectory, name.Name + ".dll");
            bool shared = name.Name.StartsWith("xunit") || name.Name.StartsWith("System.") || name.Name.StartsWith("Microsoft.");
            return !shared && File.Exists(path) ? LoadFromAssemblyPath(path) : null;
        }
    }

    // The body is a lambda that captures nothing; it runs in its own context, in the copy of this test assembly there.
    public static void Run(Action body)
    {
        var context = new Context();
        Assembly tests = context.LoadFromAssemblyPath(typeof(FreshGame).Assembly.Location);
        MethodBase method = tests.ManifestModule.ResolveMethod(body.Method.MetadataToken);
        object target = method.IsStatic ? null : RuntimeHelpers.GetUninitializedObject(method.DeclaringType);
        try
        {
            method.Invoke(target, null);
        }
        catch (TargetInvocationException e)
        {
            ExceptionDispatchInfo.Capture(e.InnerException).Throw();
        }
    }
}
