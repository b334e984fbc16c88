// Stand-in for Ninject, Ninject.Web.Common, Ninject.MVC5 and WebActivatorEx, which no registry here serves:
// only the members that App_Start/NinjectWebCommon.cs uses, doing their work.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Compilation;
using System.Web.Mvc;

[assembly: PreApplicationStartMethod(typeof(WebActivatorEx.ActivationManager), "Run")]

namespace WebActivatorEx
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class PreApplicationStartMethodAttribute : Attribute
    {
        readonly MethodInfo method;
        public PreApplicationStartMethodAttribute(Type type, string methodName) => method = type.GetMethod(methodName);
        public void Invoke() => method.Invoke(null, null);
    }

    public class ApplicationShutdownMethodAttribute : PreApplicationStartMethodAttribute
    {
        public ApplicationShutdownMethodAttribute(Type type, string methodName) : base(type, methodName) { }
    }

    public static class ActivationManager
    {
        public static void Run()
        {
            var all = BuildManager.GetReferencedAssemblies().Cast<Assembly>()
                .SelectMany(a => a.GetCustomAttributes<PreApplicationStartMethodAttribute>()).ToList();
            foreach (var a in all.Where(a => !(a is ApplicationShutdownMethodAttribute)))
                a.Invoke();
            AppDomain.CurrentDomain.DomainUnload += (s, e) => all.OfType<ApplicationShutdownMethodAttribute>().ToList().ForEach(a => a.Invoke());
        }
    }
}

namespace Ninject
{
    public interface IKernel
    {
        Binding<T> Bind<T>();
        object Get(Type type);
    }

    public class Binding<T>
    {
        internal Func<IKernel, object> Make;
        public void To<TImplementation>() where TImplementation : T => Make = kernel => kernel.Get(typeof(TImplementation));
        public void ToMethod(Func<IKernel, T> method) => Make = kernel => method(kernel);
    }

    public class StandardKernel : IKernel
    {
        readonly Dictionary<Type, Func<object>> bindings = new Dictionary<Type, Func<object>>();

        public Binding<T> Bind<T>()
        {
            var binding = new Binding<T>();
            bindings[typeof(T)] = () => binding.Make(this);
            return binding;
        }

        public object Get(Type type)
        {
            if (bindings.TryGetValue(type, out var make))
                return make();
            var constructor = type.IsAbstract ? null : type.GetConstructors().OrderBy(c => -c.GetParameters().Length).FirstOrDefault();
            var args = constructor?.GetParameters().Select(p => Get(p.ParameterType)).ToArray();
            // An unbound type that cannot be built gives null in this stub, unlike Ninject, which
            // throws an ActivationException.
            return args == null || args.Contains(null) ? null : constructor.Invoke(args);
        }
    }
}

namespace Ninject.Web.Common
{
    public class Bootstrapper
    {
        static IKernel kernel;
        public IKernel Kernel => kernel;

        public void Initialize(Func<IKernel> createKernel)
        {
            kernel = createKernel();
            // Looking up all services for a type always gives an empty array here, unlike
            // Ninject's resolver, which returns every matching binding.
            DependencyResolver.SetResolver(kernel.Get, type => new object[0]);
        }

        /// <summary>
        /// Only drops the kernel, unlike Ninject, which also disposes it.
        /// </summary>
        public void ShutDown() => kernel = null;
    }

    public class OnePerRequestHttpModule : IHttpModule
    {
        public void Init(HttpApplication context) { }
        public void Dispose() { }
    }

    public class NinjectHttpModule : OnePerRequestHttpModule { }

    public class HttpApplicationInitializationHttpModule : OnePerRequestHttpModule { }
}
