// Stand-in for WebActivatorEx: [assembly: PreApplicationStartMethod(type, "Method")] methods of the assemblies in
// bin/ run in ASP.NET's pre-start phase, [assembly: PostApplicationStartMethod(type, "Method")] ones once, when
// the first HttpApplication is initialised (after Application_Start).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web;

[assembly: PreApplicationStartMethod(typeof(WebActivatorEx.ActivationManager), "Run")]

namespace WebActivatorEx
{
    public abstract class BaseActivationMethodAttribute : Attribute
    {
        protected BaseActivationMethodAttribute(Type type, string methodName)
        {
            Type = type;
            MethodName = methodName;
        }

        public Type Type { get; private set; }

        public string MethodName { get; private set; }

        public int Order { get; set; }

        public void InvokeMethod()
        {
            var method = Type.GetMethod(MethodName, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null)
                throw new ArgumentException("The type " + Type.FullName + " has no static method " + MethodName + ".");
            method.Invoke(null, null);
        }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class PreApplicationStartMethodAttribute : BaseActivationMethodAttribute
    {
        public PreApplicationStartMethodAttribute(Type type, string methodName) : base(type, methodName) { }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class PostApplicationStartMethodAttribute : BaseActivationMethodAttribute
    {
        public PostApplicationStartMethodAttribute(Type type, string methodName) : base(type, methodName) { }
    }

    public static class ActivationManager
    {
        private static bool hasInited;
        private static bool postStartRun;

        /// <summary>ASP.NET's pre-start hook: runs the pre-start methods and registers the post-start module.</summary>
        public static void Run()
        {
            if (hasInited)
                return;
            hasInited = true;
            RunActivationMethods<PreApplicationStartMethodAttribute>();
            HttpApplication.RegisterModule(typeof(StartMethodCallingModule));
        }

        public static void RunPostStartMethods()
        {
            if (postStartRun)
                return;
            postStartRun = true;
            RunActivationMethods<PostApplicationStartMethodAttribute>();
        }

        private static void RunActivationMethods<T>() where T : BaseActivationMethodAttribute
        {
            foreach (var attribute in Assemblies()
                         .SelectMany(a => a.GetCustomAttributes(typeof(T), false).Cast<T>())
                         .OrderBy(a => a.Order))
            {
                attribute.InvokeMethod();
            }
        }

        private static IEnumerable<Assembly> Assemblies()
        {
            var bin = HttpRuntime.BinDirectory;
            if (string.IsNullOrEmpty(bin) || !Directory.Exists(bin))
                return AppDomain.CurrentDomain.GetAssemblies();
            var assemblies = new List<Assembly>();
            foreach (var file in Directory.GetFiles(bin, "*.dll"))
            {
                try
                {
                    assemblies.Add(Assembly.Load(AssemblyName.GetAssemblyName(file)));
                }
                catch (Exception e) when (e is BadImageFormatException || e is FileLoadException || e is FileNotFoundException)
                {
                    // not a managed assembly, or one that can't be loaded here: nothing to activate
                }
            }
            return assemblies;
        }
    }

    /// <summary>Runs the post-start methods when the first application instance is initialised.</summary>
    public class StartMethodCallingModule : IHttpModule
    {
        private static readonly object Lock = new object();

        public void Init(HttpApplication context)
        {
            lock (Lock)
                ActivationManager.RunPostStartMethods();
        }

        /// <summary>
        /// The body is empty, so this stub never runs shutdown methods. In WebActivatorEx, the
        /// module's Dispose counts down the initialised instances and runs the assemblies'
        /// ApplicationShutdownMethod methods when the last one is disposed.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
