using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Loader;

// Runs a test body in a fresh copy of the game's assemblies, as a new process would: the game's static
// constructors bind to the first NetManager they meet, so each booted game needs its own statics.
// The body is a lambda that captures nothing; it runs in the copy of this test assembly in that context.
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

    public static void Run(Action body)
    {
        Invoke(body.Method, false);
    }

    // Boots the game (GamePlayer.Boot), runs the body with its player, and stops it.
    public static void Play(Action<GamePlayer> body)
    {
        Invoke(body.Method, true);
    }

    static void Invoke(MethodInfo lambda, bool play)
    {
        var context = new Context();
        Assembly tests = context.LoadFromAssemblyPath(typeof(FreshGame).Assembly.Location);
        MethodBase method = tests.ManifestModule.ResolveMethod(lambda.MetadataToken);
        object target = method.IsStatic ? null : RuntimeHelpers.GetUninitializedObject(method.DeclaringType);
        // Types loaded by name (the game's BinaryFormatter deep copies) come from this copy too.
        using var reflection = context.EnterContextualReflection();
        try
        {
            if (!play)
            {
                method.Invoke(target, null);
                return;
            }
            object player = Activator.CreateInstance(method.GetParameters()[0].ParameterType);
            player.GetType().GetMethod("Boot").Invoke(player, null);
            try
            {
                method.Invoke(target, new[] { player });
            }
            finally
            {
                player.GetType().GetMethod("Stop").Invoke(player, null);
            }
        }
        catch (TargetInvocationException e)
        {
            ExceptionDispatchInfo.Capture(e.InnerException).Throw();
        }
    }
}
