// Stand-in for the WebActivatorEx package, which NuGet does not serve here: before the application starts
// it calls each method that a PreApplicationStartMethod attribute of this assembly names, and when the
// application's domain unloads, each that an ApplicationShutdownMethod attribute names.
using System;
using System.Reflection;

[assembly: System.Web.PreApplicationStartMethod(typeof(WebActivatorEx.ActivationManager), "Run")]

namespace WebActivatorEx
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class PreApplicationStartMethodAttribute : Attribute
    {
        private readonly MethodInfo method;

        public PreApplicationStartMethodAttribute(Type type, string methodName)
        {
            method = type.GetMethod(methodName);
        }

        public void Invoke()
        {
            method.Invoke(null, null);
        }
    }

    public class ApplicationShutdownMethodAttribute : PreApplicationStartMethodAttribute
    {
        public ApplicationShutdownMethodAttribute(Type type, string methodName) : base(type, methodName)
        {
        }
    }

    public static class ActivationManager
    {
        public static void Run()
        {
            foreach (var a in typeof(ActivationManager).Assembly.GetCustomAttributes<PreApplicationStartMethodAttribute>())
            {
                if (a is ApplicationShutdownMethodAttribute)
                {
                    AppDomain.CurrentDomain.DomainUnload += (sender, e) => a.Invoke();
                }
                else
                {
                    a.Invoke();
                }
            }
        }
    }
}
